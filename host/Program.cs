/*
 * Drives the game from text. Boot clears the engine, registers the four scene builders, builds the
 * persistent managers and loads a scene. Main then runs one frame and passes each input line to
 * Command until input ends or quit is entered. Command advances time, sends messages to objects
 * that Tapped finds, simulates touches on the TouchGamenScript, or prints visible UI and sprites
 * through Show and PathOf.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Unity の役をする例: 残るオブジェクトとシーンを組み立て、フレームを回し、入力した命令（一行に一つ）を渡す
/// </summary>
public static partial class Host
{
	public static void Main(string[] args)
	{
		Boot(args.Length > 0 ? args[0] : "TitleScene");
		EngineDriver.Frame();	// 最初の入力の前にシーンが始まっている
		string line;
		// The loop ends at end of input, or when Command returns false for quit.
		while ((line = Console.ReadLine()) != null && Command(line)) { }
	}

	/// <summary>世界を空にし、シーンの組み立てを登録して、残るオブジェクトとシーン scene を作る</summary>
	public static void Boot(string scene)
	{
		EngineDriver.Reset();
		EngineDriver.RegisterScene("TitleScene", BuildTitleScene);
		EngineDriver.RegisterScene("ChangeMainScene", BuildChangeMainScene);
		EngineDriver.RegisterScene("MainScene", BuildMainScene);
		EngineDriver.RegisterScene("ResultScene", BuildResultScene);
		EngineDriver.Build(BuildPersistent);
		EngineDriver.LoadScene(scene);
	}

	/// <summary>wait 秒 / tap オブジェクト メソッド [整数] / press [高さ] / release / show / quit。quit なら false</summary>
	public static bool Command(string line)
	{
		// Runs of spaces and tabs separate words, so a blank line yields no words and is skipped.
		string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		switch (w[0])
		{
			case "wait":
				// The invariant culture makes 0.5 parse the same under any locale; a missing
				// number throws.
				EngineDriver.Run(float.Parse(w[1], CultureInfo.InvariantCulture));
				break;
			case "tap":
				GameObject go = Tapped(w[1]);
				if (go == null) Console.WriteLine("no active object " + w[1]);
				else if (w.Length > 3) go.SendMessage(w[2], int.Parse(w[3]));
				else go.SendMessage(w[2]);
				break;
			case "press":
			case "release":
				TouchGamenScript touch = UnityEngine.Object.FindObjectOfType<TouchGamenScript>();
				if (touch == null) { Console.WriteLine("no touch area"); break; }
				// Only y is set, while x and z stay 0; without a value, lastWorldPosition is left
				// as it was.
				if (w.Length > 1) UICamera.lastWorldPosition = new Vector3(0, float.Parse(w[1], CultureInfo.InvariantCulture), 0);
				touch.SendMessage("OnPress", w[0] == "press");
				break;
			case "show":
				Show();
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine("commands: wait SECONDS | tap OBJECT METHOD [INT] | press [Y] | release | show | quit");
				break;
		}
		return true;
	}

	/// <summary>表示中のラベルの文字と、スプライト（UI と世界の）の名前を、オブジェクトのパスと並べて出す</summary>
	static void Show()
	{
		foreach (UIWidget w in UnityEngine.Object.FindObjectsOfType<UIWidget>().Where(w => w.enabled))
		{
			// Newlines are escaped so that each widget prints on a single line.
			if (w is UILabel l) Console.WriteLine(PathOf(w.transform) + ": " + l.text.Replace("\n", "\\n"));
			else if (w is UISprite s) Console.WriteLine(PathOf(w.transform) + ": [" + s.spriteName + "]");
		}
		foreach (SpriteRenderer r in UnityEngine.Object.FindObjectsOfType<SpriteRenderer>().Where(r => r.enabled && r.sprite != null))
			Console.WriteLine(PathOf(r.transform) + ": [" + r.sprite.name + "]");
	}

	/// <summary>名前 name のアクティブなオブジェクト。"NAME#N" は同じ名前のもののうち作った順で N 番目（0 から）</summary>
	static GameObject Tapped(string name)
	{
		int i = name.LastIndexOf('#');
		// Without # this is a plain GameObject.Find. Zako#1 picks the second object named Zako; an
		// index past the end gives null, and a non-number after # throws FormatException.
		if (i < 0) return GameObject.Find(name);
		return UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.name == name.Substring(0, i)).Select(t => t.gameObject).ElementAtOrDefault(int.Parse(name.Substring(i + 1)));
	}

	/// <summary>
	/// The path is built from the root down, for example /UI Root/Camera/TouchGamen.
	/// </summary>
	static string PathOf(Transform t) { return t.parent == null ? "/" + t.name : PathOf(t.parent) + "/" + t.name; }

	// 組み立て用: parent の子に GameObject を作る
	static GameObject Obj(string name, GameObject parent = null)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform, false);
		return go;
	}

	static UILabel Label(string name, GameObject parent, string text)
	{
		UILabel l = Obj(name, parent).AddComponent<UILabel>();
		l.text = text;
		return l;
	}
}
