/*
 * Drives SoundManager and checks both its AudioSource components and the "[sound] NAME" lines
 * printed when a sound starts. The tests cover one BGM channel, a limit of six SE channels, a
 * looping SE that fades out, pause and stop order, and whether mute and volume reach every source.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests : World
{
	/// <summary>
	/// Reads the components again on each access, so it always shows the current playing state,
	/// clip and volume.
	/// </summary>
	AudioSource[] Sources { get { return SoundManager.Instance.GetComponents<AudioSource>(); } }

	[Fact]
	public void BgmAndSixSeChannelsPlay()
	{
		Boot("TitleScene");
		SoundManager sm = SoundManager.Instance;
		sm.PlayBGM(EN_BGM_KIND.BGM_MAIN);
		// Asking for the BGM that is already playing does not start it again, so it is logged only
		// once.
		sm.PlayBGM(EN_BGM_KIND.BGM_MAIN);
		// Seven requests but only six logged lines: once all six SE channels are busy, the seventh
		// request is dropped.
		for (int i = 0; i < 7; i++) sm.PlaySE(EN_SE_SYSTEM.SE_COIN);
		string shown = Run("wait 0.1");
		Assert.Equal(1, shown.Split('\n').Count(l => l == "[sound] BGM_MAIN"));
		Assert.Equal(6, shown.Split('\n').Count(l => l == "[sound] SE_COIN"));

		// 同時再生なしなら鳴っている同じ音を頭から鳴らし直す
		sm.PlaySE(EN_SE_SYSTEM.SE_COIN, true);
		// Restarting reuses a channel that is already playing, so the count stays at six instead
		// of taking a new source.
		Assert.Equal(6, Sources.Count(s => s.isPlaying && s.clip.name == "SE_COIN"));
		Assert.Contains("[sound] SE_COIN", Run());

		Run("wait 1");
		Assert.Equal(0, Sources.Count(s => s.isPlaying && s.clip.name == "SE_COIN"));
		Assert.True(Sources.Single(s => s.isPlaying).clip.name == "BGM_MAIN");

		// 最後まで鳴った一回きりの BGM も、頼めばまた鳴る
		sm.PlayBGM_NON_LOOP(EN_BGM_KIND.BGM_RESULT);
		// Waiting this long lets the one-shot track play through to the end before it is asked for
		// again.
		Run("wait 61");
		sm.PlayBGM_NON_LOOP(EN_BGM_KIND.BGM_RESULT);
		Assert.Contains("[sound] BGM_RESULT", Run());
		// 一時停止のまま止めた BGM は、一時停止を解いても鳴らない
		sm.PauseBGM();
		sm.StopBGM();
		sm.UnPauseBGM();
		Assert.DoesNotContain(Sources, s => s.isPlaying);
	}

	[Fact]
	public void LoopSeFadesOutAfterStop()
	{
		Boot("TitleScene");
		SoundManager sm = SoundManager.Instance;
		sm.StopBGM();	// タイトルの BGM
		sm.PlaySE_Loop(EN_SE_SYSTEM.SE_LASER);
		// A second loop request while one is already playing is ignored, so only the laser source
		// is playing.
		sm.PlaySE_Loop(EN_SE_SYSTEM.SE_BOM);
		AudioSource loop = Sources.Single(s => s.isPlaying);
		Assert.Equal("SE_LASER", loop.clip.name);
		Run("wait 2");
		Assert.True(loop.isPlaying);

		sm.StopSE_Loop();
		// The loop fades out instead of stopping at once. Part way through it is still playing at
		// a lower volume, and it has stopped by 0.1 s.
		Run("wait 0.06");
		Assert.True(loop.isPlaying);
		Assert.True(loop.volume < 0.5f * 0.2f);
		Run("wait 0.04");
		Assert.False(loop.isPlaying);
	}

	[Fact]
	public void MuteAndVolumeReachEverySource()
	{
		Boot("TitleScene");
		SoundManager sm = SoundManager.Instance;
		sm.StopBGM();	// タイトルの BGM
		// There are 9 sources, and the volume checks below split them into 7 SE sources and 2 BGM
		// sources.
		Assert.Equal(9, Sources.Length);
		sm.SoundMute(true);
		Assert.All(Sources, s => Assert.True(s.mute));
		sm.SoundMute(false);
		Assert.All(Sources, s => Assert.False(s.mute));

		sm.SEVolumeChange(0.2f);
		sm.BGMVolumeChange(0.8f);
		Assert.Equal(7, Sources.Count(s => s.volume == 0.2f));
		Assert.Equal(2, Sources.Count(s => s.volume == 0.8f));
		sm.PlaySE(EN_SE_SYSTEM.SE_JUMP);
		// A sound started after the volume change still plays at the SE volume, so the volume is
		// not reset when a new sound starts.
		Assert.Equal(0.2f, Sources.Single(s => s.isPlaying).volume);
	}
}
