/*
 * Gives each test a new temporary save folder through GAME_DATA_DIR and captures console output so
 * tests can read what the game printed. It also provides helpers to boot a scene, start a run and
 * send host commands. Tests run one at a time because the environment variable, Console.Out and
 * the game's singletons are shared by the whole process. Dispose restores the console, resets the
 * engine and deletes the folder.
 */
using System;
using System.IO;
using MoreMountains.InfiniteRunnerEngine;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>テストごとに空のセーブフォルダと空の世界を用意し、表示された行を集める</summary>
public abstract class World : IDisposable
{
	/// <summary>
	/// Each test gets a new World instance with its own GUID, so no test sees another test's save
	/// file.
	/// </summary>
	protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// Kept so Dispose can put back the console that was in use before the test.
	/// </summary>
	readonly TextWriter original = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected World()
	{
		Environment.SetEnvironmentVariable("GAME_DATA_DIR", DataDir);
		Console.SetOut(output);
	}

	protected string SaveFile { get { return Path.Combine(DataDir, "PDATA.bin"); } }
	protected PlayerDataManagerScript Data { get { return PlayerDataManagerScript.Instance; } }
	protected RunGameManager RunManager { get { return RunGameManager.Instance; } }
	protected Jumper Player { get { return RunManager.CurrentPlayableCharacters[0]; } }

	/// <summary>プログラムの起動と同じ: 世界を作り直してシーン scene を組み立て、最初のフレームを回す</summary>
	protected void Boot(string scene)
	{
		Host.Boot(scene);
		Run("wait 0.02");
	}

	/// <summary>体力を上げたセーブ（save で変えられる）でラン（mode -1 は通常、0 以上はそのステージのチャレンジ）を始め、話があれば読みとばす</summary>
	protected void StartRun(int mode, Action<GameDataClass> save = null)
	{
		Boot("TitleScene");
		Data.GameData.HpLv = 20;
		// The callback runs after the boot and the HpLv change, so it can override them before the
		// run starts.
		save?.Invoke(Data.GameData);
		Data.ModeStage = mode;
		Data.ChallengeHpBai = 1;
		EngineDriver.LoadScene("MainScene");
		Run("wait 0.1");
		while (RunManager.Status == EN_GAME_STATUS.GROUND_OK) Run("tap StageStartStory(Clone) OnTap", "wait 0.02");
	}

	/// <summary>地面にいれば跳んで（穴をこえて）話が出ればめくりながら、until が成り立つまで（長くても seconds 秒）走り、表示されたものを返す</summary>
	protected string Hop(float seconds, Func<bool> until = null)
	{
		string shown = "";
		for (float t = 0; t < seconds && (until == null || !until()); t += 0.1f)
			shown += Run(Player.transform.position.y < -2.95f ? "press" : "release", "tap StageStartStory(Clone) OnTap", "wait 0.1");
		return shown;
	}

	/// <summary>ホストの命令を順に実行し、前の Run から表示されたものを返す</summary>
	protected string Run(params string[] commands)
	{
		foreach (string c in commands) Host.Command(c);
		string shown = output.ToString();
		// The buffer is cleared, so the next Run returns only what was printed after this point.
		output.GetStringBuilder().Clear();
		return shown;
	}

	public void Dispose()
	{
		Console.SetOut(original);
		// Resets the engine before the folder is deleted, then cleans up even if the test never
		// created the folder.
		EngineDriver.Reset();
		if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
	}
}
