using UnityEngine;

public enum SOUND_NAME
{
    Shoot,
    GoalKeeper_Catch,
    Ball_Hit_Goal,
    Ball_Hit_Goal_Extra,
    Crowd_Goal,
    Crowd_Out
}

/// <summary>
/// Match sound effects, one AudioSource a sound in the order of SOUND_NAME.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager share;
    public AudioSource[] sounds;

    void Awake()
    {
        share = this;
    }

    public void playSoundSFX(SOUND_NAME name)
    {
        sounds[(int)name].Play();
    }
}
