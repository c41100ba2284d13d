using UnityEngine;

/// <summary>
/// Drives an actor while an action card plays on it: the card's state while it plays, the idle
/// when it ends.
/// </summary>
public class ActorCharacterControl : CharacterControl
{
    Actor mActor;

    void Awake()
    {
        mActor = GetComponent<Actor>();
    }

    public void ActionCardBegin()
    {
        Work();
        if (mActor != null)
        {
            mActor.ActionCard();
        }
    }

    public void ActionCardEnd()
    {
        if (mActor != null)
        {
            mActor.ActionCardEnd();
        }
        Idle();
    }
}
