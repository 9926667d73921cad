namespace NCMB
{
	/// <summary>
	/// スクリプト実行後に呼ばれる関数が実装しているデリゲート
	/// 関数の引数にダウンロードしたバイナリデータとエラーが渡される
	/// </summary>
	public delegate void NCMBExecuteScriptCallback(byte[] data,NCMBException error);
}
