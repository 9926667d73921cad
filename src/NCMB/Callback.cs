namespace NCMB
{
	/// <summary>
	/// エラー情報のみ取得する時に呼ばれる関数が実装しているデリゲート
	/// 関数の引数にエラー情報のみが渡される
	/// </summary>
	public delegate void NCMBCallback(NCMBException error); 
	
	/// <summary>
	/// NCMBObject型のオブジェクトを取得する時に呼ばれる関数が実装しているデリゲート
	/// 関数の引数に取得したオブジェクトとエラー情報が渡される
	/// </summary>
	public delegate void NCMBGetCallback<T>(T obj,NCMBException error); 

	/// <summary>
	/// NCMBObject型のオブジェクトのリストを取得する時に呼ばれる関数が実装しているデリゲート
	/// 関数の引数に取得したオブジェクトリストとエラー情報が渡される
	/// </summary>
	public delegate void NCMBQueryCallback<T> (System.Collections.Generic.List<T> objects,NCMBException error);

	/// <summary>
	/// 件数を取得する時に呼ばれる関数が実装しているデリゲート
	/// 関数の引数に取得した件数とエラー情報が渡される
	/// </summary>
	public delegate void NCMBCountCallback(int count,NCMBException error);
	
}
