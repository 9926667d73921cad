using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>テストごとに空のセーブフォルダと空の世界を用意し、表示された行を集める</summary>
public abstract class World : IDisposable
{
	protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
	readonly TextWriter original = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected World()
	{
		Environment.SetEnvironmentVariable("GAME_DATA_DIR", DataDir);
		Console.SetOut(output);
	}

	protected string SaveFile { get { return Path.Combine(DataDir, "PDATA.bin"); } }
	protected PlayerDataManagerScript Data { get { return PlayerDataManagerScript.Instance; } }

	/// <summary>プログラムの起動と同じ: 世界を作り直してシーン scene を組み立て、最初のフレームを回す</summary>
	protected void Boot(string scene)
	{
		Host.Boot(scene);
		Run("wait 0.02");
	}

	/// <summary>ホストの命令を順に実行し、前の Run から表示されたものを返す</summary>
	protected string Run(params string[] commands)
	{
		foreach (string c in commands) Host.Command(c);
		string shown = output.ToString();
		output.GetStringBuilder().Clear();
		return shown;
	}

	public void Dispose()
	{
		Console.SetOut(original);
		EngineDriver.Reset();
		if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
	}
}
