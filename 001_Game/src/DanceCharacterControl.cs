using UnityEngine;

/// <summary>
/// Drives a dancer in a match: the dance idle between moves and the dance moves themselves, which
/// play on animation layer 2.
/// </summary>
public class DanceCharacterControl : ActorCharacterControl
{
    public bool IsDancing { get; private set; }

    public void PlayDanceIdle()
    {
        IsDancing = false;
        if (mActor != null)
            mActor.DanceIdle();
    }

    /// <summary>Plays dance animId, started offset seconds in, with the PlayMode given as an int.</summary>
    public void Dance(int animId, float offset = 0f, int playMode = 0)
    {
        IsDancing = true;
        if (mActor != null)
            mActor.PlayAnimation(animId, 2, true, offset, (PlayMode)playMode, 0.25f, false, 0.25f, 0.2f);
    }

    public override void Idle()
    {
        IsDancing = false;
        base.Idle();
    }
}
