// ランキングのバックエンド（NCMB）の代わり（stand-in）: src の断片が名前を出す NCMBException と NCMBObject
using System;

namespace NCMB
{
	public class NCMBException : Exception
	{
		public NCMBException(string message) : base(message) { }
	}

	public class NCMBObject { }
}
