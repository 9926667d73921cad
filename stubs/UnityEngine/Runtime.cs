// Unity エンジンの代わり（stand-in）: Time, Debug, Application, Resources, SceneManager, Analytics
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float timeScale { get; set; } = 1f;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("[warning] " + message); }
		public static void LogError(object message) { Console.WriteLine("[error] " + message); }
	}

	public enum RuntimePlatform { IPhonePlayer, Android, LinuxPlayer }
	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		internal static int frameRate = 60;
		public static int targetFrameRate { get { return frameRate; } set { frameRate = value; } }
		/// <summary>
		/// This always reports LinuxPlayer, unlike Unity, which reports the platform it actually
		/// runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		/// <summary>この端末はいつもつながっている</summary>
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		/// <summary>環境変数 GAME_DATA_DIR のフォルダ、なければ ./savedata（使うときに作る）</summary>
		public static string persistentDataPath
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
				if (string.IsNullOrEmpty(dir)) dir = Path.GetFullPath("savedata");
				Directory.CreateDirectory(dir);
				return dir;
			}
		}
		/// <summary>
		/// This only prints the address, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("[url] " + url); }
	}

	public static class Resources
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter() } };

		/// <summary>出力先の Resources/NAME.json を T に読む。データのない絵や音は名前だけの空のもの</summary>
		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
			// A missing JSON file gives a new empty object named after the path, unlike Unity,
			// where Load returns null for a resource that does not exist.
			T o = File.Exists(file) ? JsonSerializer.Deserialize<T>(File.ReadAllText(file), options) : (T)Activator.CreateInstance(typeof(T), true);
			o.name = Path.GetFileName(path);
			return o;
		}
		public static T[] LoadAll<T>(string path) where T : Object
		{
			var list = new List<T>();
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (Directory.Exists(dir))
				foreach (string f in Directory.GetFiles(dir, "*.json"))
					list.Add(Load<T>(path + "/" + Path.GetFileNameWithoutExtension(f)));
			return list.ToArray();
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool allowSceneActivation { get; set; } = true;
		public float progress { get; internal set; }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static AsyncOperation LoadSceneAsync(string sceneName) { return EngineDriver.LoadAsync(sceneName); }
	}
}

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok }
	public static class Analytics
	{
		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Console.WriteLine("[analytics] " + customEventName + " " + string.Join(", ", eventData));
			return AnalyticsResult.Ok;
		}
	}
}

namespace UnityEngine.UI
{
	/// <summary>uGUI の名前空間（src は using するだけ）</summary>
	internal static class Namespace { }
}
