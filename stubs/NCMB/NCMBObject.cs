// ランキングのバックエンド（NCMB）の代わり（stand-in）: 記録は Application.persistentDataPath の NCMB_クラス名.txt に一行ずつ（JSON）たまり、問い合わせはそこから数える。答えは src/NCMB のコールバックで返す
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace NCMB
{
	public class NCMBException : Exception
	{
		public NCMBException(string message) : base(message) { }
	}

	/// <summary>記録一件: クラス名とキーごとの値</summary>
	public class NCMBObject
	{
		readonly string className;
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public NCMBObject(string className) { this.className = className; }

		public object this[string key] { set { values[key] = value; } }

		/// <summary>記録をクラスのファイルに足し、callback に結果（失敗なら例外）を渡す</summary>
		public void SaveAsync(NCMBCallback callback)
		{
			NCMBException error = null;
			// Writes to a local file and runs the callback before returning, whereas the NCMB SDK
			// saves to its cloud server and calls back once the server answers; CountAsync below
			// does the same.
			try { File.AppendAllText(FileOf(className), JsonSerializer.Serialize(values) + "\n"); }
			catch (IOException e) { error = new NCMBException(e.Message); }
			callback?.Invoke(error);
		}

		internal static string FileOf(string className) { return Path.Combine(Application.persistentDataPath, "NCMB_" + className + ".txt"); }
	}

	/// <summary>クラスの記録への問い合わせ（条件は数の「より大きい」だけ）</summary>
	public class NCMBQuery<T> where T : NCMBObject
	{
		readonly string className;
		readonly List<KeyValuePair<string, double>> greater = new List<KeyValuePair<string, double>>();

		NCMBQuery(string className) { this.className = className; }

		public static NCMBQuery<T> GetQuery(string className) { return new NCMBQuery<T>(className); }

		public NCMBQuery<T> WhereGreaterThan(string key, object value)
		{
			greater.Add(new KeyValuePair<string, double>(key, Convert.ToDouble(value)));
			return this;
		}

		/// <summary>条件に合う記録の数を callback に渡す</summary>
		public void CountAsync(NCMBCountCallback callback)
		{
			int count = 0;
			NCMBException error = null;
			try
			{
				string file = NCMBObject.FileOf(className);
				if (File.Exists(file))
					count = File.ReadLines(file).Select(l => JsonDocument.Parse(l).RootElement)
						.Count(r => greater.All(g => r.TryGetProperty(g.Key, out JsonElement v) && v.GetDouble() > g.Value));
			}
			catch (IOException e) { error = new NCMBException(e.Message); }
			callback(count, error);
		}
	}
}
