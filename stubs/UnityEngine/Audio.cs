// Unity エンジンの代わり（stand-in）: AudioClip, AudioSource, AudioSettings（鳴らした音を [sound] と表示する）
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		[SerializeField] float m_Length;
		public float length { get { return m_Length; } }
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, m_Length = (float)lengthSamples / frequency };
		}
	}

	public static class AudioSettings
	{
		public static double dspTime { get { return EngineDriver.realTime; } }
	}

	/// <summary>音の時間は timeScale に関係なく進む。ループ中は Stop まで、そうでなければ長さのあいだ isPlaying</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		/// <summary>
		/// Keeps any value set, whereas Unity clamps AudioSource.volume to the range 0–1.
		/// </summary>
		public float volume = 1f;
		public bool mute;
		double start = double.MaxValue, pausedAt = -1;

		public bool isPlaying
		{
			get
			{
				if (clip == null || pausedAt >= 0 || start == double.MaxValue) return false;
				double now = EngineDriver.realTime;
				return now >= start && (loop || now < start + clip.length);
			}
		}

		public void Play() { PlayScheduled(EngineDriver.realTime); }
		public void PlayScheduled(double time)
		{
			if (clip == null) return;
			start = time;
			pausedAt = -1;
			Console.WriteLine("[sound] " + clip.name + (mute ? " (mute)" : ""));
		}
		public void Stop() { start = double.MaxValue; pausedAt = -1; }
		public void Pause() { if (isPlaying) pausedAt = EngineDriver.realTime; }
		public void UnPause()
		{
			if (pausedAt < 0) return;
			start += EngineDriver.realTime - pausedAt;
			pausedAt = -1;
		}
	}
}
