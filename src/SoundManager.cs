/*
 * Persistent audio singleton that adds its own AudioSource components in Awake: a looping BGM
 * source, a one-shot intro source, a looping SE source and a pool of six one-shot SE sources. BGM
 * calls stop and replace whatever is playing, and PlayBGMIntroLoop schedules the loop clip to
 * start as the intro ends. PlaySE takes the first idle pooled source, or restarts a matching one.
 * Update applies the loop-SE fade-out started by StopSE_Loop and any volume change queued through
 * gChgBGMVol, gChgSEVol and gboChgVolume.
 */
using UnityEngine;

///<summary>音楽管理の本体</summary>
public class SoundManager : SingletonMonoBehaviour<SoundManager> {

	public SoundVolume volume = new SoundVolume();
        
    AudioSource BGMLoopsource;
	AudioSource BGMIntrosource;
    AudioSource SELoopsource;

    AudioSource[] SEsources = new AudioSource[6];

    public AudioClip[] BGM;
    public AudioClip[] SE_System;

	private int LastBGMNo = -1;	//-1は何も鳴らしていない状態

	[HideInInspector] public float gOrgSEVol;
	[HideInInspector] public float gOrgBGMVol;
	[HideInInspector] public float gChgSEVol;
	[HideInInspector] public float gChgBGMVol;
	[HideInInspector] public bool gboChgVolume;
	private float OriSEVol;
	private bool DackingFadeOutFlg;
	private bool DackingFadeInFlg;
	private int DackingCt;
	private bool LoopAudioStopFlg;
	private int LoopAudioStopCt;

    void Awake()
	{
		//初期化済みか
		if( this != SoundManager.Instance ) {
			Destroy( this.gameObject );
			return;
		} else {
			DontDestroyOnLoad (this);
		}

        BGMLoopsource = gameObject.AddComponent<AudioSource>();
        BGMLoopsource.loop = true;

        BGMIntrosource = gameObject.AddComponent<AudioSource>();
        BGMIntrosource.loop = false;

        SELoopsource = gameObject.AddComponent<AudioSource>();
        SELoopsource.loop = true;

        for (int i = 0; i < SEsources.Length; i++)
        {
            SEsources[i] = gameObject.AddComponent<AudioSource>();
        }

        // Applies the serialized starting volumes to every source just created.
        BGMVolumeChange(volume.BGM);
        SEVolumeChange(volume.SE);

		OriSEVol = volume.SE;
		gOrgSEVol = volume.SE;
		gOrgBGMVol = volume.BGM;

		DackingFadeOutFlg = false;
		DackingFadeInFlg = false;
		DackingCt = 0;
		LoopAudioStopFlg = false;
		LoopAudioStopCt = 0;
	}

	void Update()
	{
		//BGMが止まってたら
		if( !BGMLoopsource.isPlaying ) {
			//前回ならしてた物に戻す
			if( LastBGMNo != -1 ) PlayBGM( LastBGMNo );
		}

		//徐々にボリュームを小さくするするするするする
		if (DackingFadeOutFlg) {
			BGMLoopsource.volume *= 0.8f;
			BGMIntrosource.volume *= 0.8f;
			if (DackingCt >= 2) DackingFadeOutFlg = false;
			DackingCt++;
		}
		//徐々にボリュームを大きくするするするするする
		if (DackingFadeInFlg) {
			BGMLoopsource.volume *= 1.25f;
			BGMIntrosource.volume *= 1.25f;
			if (DackingCt >= 2) DackingFadeInFlg = false;
			DackingCt++;
		}
		// StopSE_Loop sets the counter to 5, so the loop SE halves on four frames (down to 1/16)
		// and stops on the fifth.
		if (LoopAudioStopFlg) {
			LoopAudioStopCt--;
			if (LoopAudioStopCt == 0) {
				SELoopsource.Stop();
				LoopAudioStopFlg = false;
			} else {
				SELoopsource.volume *= 0.5f;
			}
		}
		//ボリュームの変更時にbgmとse
		if (gboChgVolume) {
			gboChgVolume = false;
			BGMVolumeChange(gChgBGMVol);
			SEVolumeChange(gChgSEVol);
		}
	}
    public void SoundMute(bool bo)
    {
        volume.Mute = bo;

        BGMIntrosource.mute = volume.Mute;
        BGMLoopsource.mute = volume.Mute;
        SELoopsource.mute = volume.Mute;

        foreach (var audiosource in SEsources)
        {
            audiosource.mute = volume.Mute;
        }
        
    }
	public void BGMVolumeChange(float vol)
    {
        volume.BGM = vol;
        BGMLoopsource.volume = volume.BGM;
        BGMIntrosource.volume = volume.BGM;
	}

    public void SEVolumeChange(float vol)
    {
        volume.SE = vol;
        foreach (var audiosource in SEsources)
        {
            audiosource.volume = volume.SE;
        }
        SELoopsource.volume = volume.SE;

		// OriSEVol is the base volume given to each pooled SE when it starts.
		OriSEVol = vol;
    }

    public void PlayBGM(EN_BGM_KIND bgm_no)
    {
		PlayBGM((int)bgm_no);
	}

    public void PlayBGM(int index)
    {
        // Out-of-range indices are ignored.
        if (index < 0 || BGM.Length <= index)
        {
            return;
        }

        //既に再生中だったら同じBGMは再生しない
        if (BGMLoopsource.clip == BGM[index])
        {
            return;
        }

        StopBGM();
        BGMLoopsource.clip = BGM[index];
        BGMLoopsource.Play();
	}


	public void PlayBGM_NON_LOOP(EN_BGM_KIND bgm_no)
	{
		PlayBGM_NON_LOOP((int)bgm_no);
	}
	public void PlayBGM_NON_LOOP(int index)
	{
		if (index < 0 || BGM.Length <= index)
		{
			return;
		}

		//既に再生中だったら同じBGMは再生しない
		if (BGMIntrosource.clip == BGM[index] && BGMIntrosource.isPlaying)
		{
			return;
		}

		StopBGM();
		BGMIntrosource.clip = BGM[index];
		BGMIntrosource.Play();
	}


	//指定してる場合にはイントロを鳴らしてループに移行する
	public void PlayBGMIntroLoop(int introPart, int loopPart)
	{
		//既に再生中だったら同じBGMは再生しない
		if (BGMIntrosource.clip == BGM[introPart] && BGMLoopsource.clip == BGM[loopPart])
		{
			return;
		}

		StopBGM();
		BGMIntrosource.clip = BGM[introPart];
		BGMLoopsource.clip = BGM[loopPart];

		// For example, a 12.5 s intro schedules the loop at startTime plus 12.493 s on the DSP
		// clock.
		double startTime = AudioSettings.dspTime;
		BGMIntrosource.PlayScheduled(startTime);
		//微妙に前の方向にすると断絶が起きない
		BGMLoopsource.PlayScheduled(startTime + BGM[introPart].length - 0.007f);
	}

	public void StopBGM()
    {
        if (BGMLoopsource.clip != null)
        {
            BGMLoopsource.Stop();
            BGMLoopsource.clip = null;
        }

		if (BGMIntrosource.clip != null)
		{
			BGMIntrosource.Stop();
			BGMIntrosource.clip = null;
		}
    }

    public void PauseBGM()
    {
        if (BGMLoopsource.isPlaying)
        {
            BGMLoopsource.Pause();
        }

		if (BGMIntrosource.isPlaying)
		{
			BGMIntrosource.Pause();
		}
    }

    public void UnPauseBGM()
    {
        if (BGMLoopsource.clip != null)
        {
            BGMLoopsource.UnPause();
        }

		if (BGMIntrosource.clip != null)
		{
			BGMIntrosource.UnPause();
		}
    }

	///<summary>SE再生</summary>
	public void PlaySE_Loop(EN_SE_SYSTEM se_no)
	{
		// A new loop SE is ignored while one is playing, including during a StopSE_Loop fade.
		if (SELoopsource.isPlaying == false) {
			SELoopsource.volume = volume.SE;
			SELoopsource.clip = SE_System[(int)se_no];
			SELoopsource.Play ();
		}
	}

	public void StopSE_Loop()
	{
		LoopAudioStopFlg = true;
		LoopAudioStopCt = 5;
	}


	///<summary>SE再生</summary>
	private void AudioSEPlay (int index, bool douji_non_flg)
    {
		//リストをインデックス代入は無駄に処理負担かかるので先にキャッシュ
		AudioClip[] se_kind_array = SE_System;
		float volRatio = 1.0f;

        if (index < 0 || se_kind_array.Length <= index)
        {
            return;
        }

		//同時再生が禁止ならここで処理
		if (douji_non_flg) {
			//If there is the source is playing the same clip, this source is being played from the beginning.
			for (int i = 0; i < SEsources.Length; i++) {
				//そのSEが鳴っていれば
				if( SEsources[i].isPlaying ) {
					// With douji_non_flg set, a source already playing a clip of the same name
					// restarts from the beginning instead of taking another slot.
					if ( se_kind_array[index].name.Equals(SEsources[i].clip.name) ) {
						SEsources[i].Stop ();
						SEsources [i].Play ();
						return; //オワリ
					}

				}
			}
		}

		//SEが鳴ってないところを探して挿入する
		volRatio = 1.0f;
		// If all six pooled sources are busy, the SE is dropped.
		for (int i = 0; i < SEsources.Length; i++) {
			if( !SEsources[i].isPlaying ) {
				SEsources [i].clip = se_kind_array[index];
				// volRatio is always 1 here, so the pooled SE plays at OriSEVol.
				SEsources[i].volume = OriSEVol * volRatio;
				SEsources [i].Play ();
				return;
			}
		}
	}

    //防御追加版
    public void PlaySE(EN_SE_SYSTEM se_kind, bool douji_non_flg = false)
    {
        // The enum value is used directly as an index into SE_System.
        int index = (int)se_kind;
        AudioSEPlay(index, douji_non_flg);
    }
}
