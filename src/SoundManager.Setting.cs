/*
 * Serializable volume settings: BGM and SE start at 0.5 with mute off, and Init restores those
 * values.
 */
using UnityEngine;

[System.Serializable]
public class SoundVolume
{
    public float BGM = 0.5f;
    public float SE = 0.5f;
    public bool Mute = false;

    public void Init()
    {
        BGM = 0.5f;
        SE = 0.5f;
        Mute = false;
    }
}
