using UnityEngine;

/// <summary>
/// Drives a dancer in a match: the dance idle between moves, and the dances (body layer 2, a
/// quarter-second fade in and out).
/// </summary>
public class DanceCharacterControl : CharacterControl
{
    Actor mActor;

    void Awake()
    {
        mActor = GetComponent<Actor>();
    }

    public void PlayDanceIdle()
    {
        if (mActor != null)
        {
            mActor.DanceIdle();
        }
    }

    public void Dance(int animId, float offset, int playMode)
    {
        if (mActor != null)
        {
            mActor.PlayAnimation(animId, 2, true, offset, (PlayMode)playMode, 0.25f, false, 0.25f, 0.2f);
        }
    }
}
