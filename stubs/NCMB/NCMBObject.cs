// ランキングのバックエンド（NCMB）の代わり（stand-in）: src の断片が名前を出す NCMBException と NCMBObject
using System;
using System.Collections.Generic;

namespace NCMB
{
	public class NCMBException : Exception
	{
		public NCMBException(string message) : base(message) { }
	}

	/// <summary>クラス名とキーと値を持つ一件のデータ</summary>
	public class NCMBObject
	{
		readonly Dictionary<string, object> fields = new Dictionary<string, object>();

		public NCMBObject(string className) { ClassName = className; }

		public string ClassName { get; private set; }

		public object this[string key]
		{
			get { return fields[key]; }
			set { fields[key] = value; }
		}
	}
}
