/*
 * Creates the managers that persist across scenes and gives SoundManager one clip per enum name,
 * in Enum.GetNames order. At 44100 Hz, 44100 × 60 samples make each BGM a 60 s stereo clip, and
 * 22050 samples make each SE a 0.5 s mono clip.
 */
using System;
using UnityEngine;

public static partial class Host
{
	/// <summary>シーンをまたいで残るオブジェクト（それぞれ Awake で DontDestroyOnLoad する）</summary>
	static void BuildPersistent()
	{
		Obj("GameManager").AddComponent<GameManagerScript>();
		Obj("PlayerDataManager").AddComponent<PlayerDataManagerScript>();
		SoundManager sound = Obj("SoundManager").AddComponent<SoundManager>();
		sound.BGM = Array.ConvertAll(Enum.GetNames(typeof(EN_BGM_KIND)), n => AudioClip.Create(n, 44100 * 60, 2, 44100, false));
		sound.SE_System = Array.ConvertAll(Enum.GetNames(typeof(EN_SE_SYSTEM)), n => AudioClip.Create(n, 44100 / 2, 1, 44100, false));
		Obj("GTextData").AddComponent<GTextDataScript>();
		Obj("ShareManager").AddComponent<ShareManagerScript>();
		Obj("AdManager").AddComponent<AdManager>();
	}
}
