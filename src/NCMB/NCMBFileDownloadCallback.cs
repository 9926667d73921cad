namespace NCMB
{
	/// <summary>
	/// ファイル取得完了後に呼ばれる関数が実装しているデリゲート
	/// 関数の引数にダウンロードしたバイナリデータとエラーが渡される
	/// </summary>
	public delegate void NCMBGetFileCallback(byte[] data,NCMBException error);
}
