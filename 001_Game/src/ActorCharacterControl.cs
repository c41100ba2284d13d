using UnityEngine;

/// <summary>
/// Drives an actor on a stage: idle stands, work walks, and an action card puts the actor into
/// its action card state until the card ends.
/// </summary>
public class ActorCharacterControl : CharacterControl
{
    protected Actor mActor;

    public bool InActionCard { get; private set; }

    protected virtual void Awake()
    {
        mActor = GetComponent<Actor>();
    }

    public override void Work()
    {
        base.Work();
        if (mActor != null && !InActionCard)
            mActor.PlayAnimation((int)AnimationDefine.ID.walk, 0, true, 0, PlayMode.StopAll);
    }

    public override void Idle()
    {
        base.Idle();
        if (mActor != null && !InActionCard)
            mActor.PlayAnimation((int)AnimationDefine.ID.idle, 0, true, 0, PlayMode.StopSameLayer);
    }

    public void ActionCardBegin()
    {
        InActionCard = true;
        if (mActor != null)
            mActor.ActionCard();
    }

    /// <summary>Leaves the action card state and goes back to what the control was doing.</summary>
    public void ActionCardEnd()
    {
        if (!InActionCard)
            return;
        InActionCard = false;
        if (mActor != null)
            mActor.ActionCardEnd();
        if (IsWorking) Work(); else Idle();
    }
}
