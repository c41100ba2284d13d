using UnityEngine;

/// <summary>
/// Drives an avatar outside a match: walks while working, stands idle otherwise and now and then
/// plays a special idle when it has one; while it drives something (a vehicle) that thing is told
/// instead.
/// </summary>
public class AvatarCharacterControl : CharacterControl
{
    public bool HaveSpecialIdle = true;
    /// <summary>Seconds of standing idle before a special idle plays.</summary>
    public float specialIdleDelay = 10f;

    Actor mActor;
    ICharacter mCharacter;
    float mIdleTime;
    float mSpecialLeft;

    void Awake()
    {
        mActor = GetComponent<Actor>();
    }

    /// <summary>The thing the avatar drives from now on (null: the avatar itself).</summary>
    public void SetCharacter(ICharacter character)
    {
        mCharacter = character;
        if (IsWorking) Work(); else Idle();
    }

    public override void Work()
    {
        base.Work();
        if (mCharacter != null)
        {
            mCharacter.Walk();
        }
        else if (mActor != null)
        {
            mActor.PlayAnimation((int)AnimationDefine.ID.walk, 0, true, 0, PlayMode.StopAll);
        }
    }

    public override void Idle()
    {
        base.Idle();
        mIdleTime = 0;
        mSpecialLeft = 0;
        if (mCharacter != null)
        {
            mCharacter.Idle();
        }
        else if (mActor != null)
        {
            mActor.PlayAnimation((int)AnimationDefine.ID.idle, 0, true, 0, PlayMode.StopSameLayer);
        }
    }

    void Update()
    {
        if (IsWorking || mCharacter != null || mActor == null || !HaveSpecialIdle)
            return;
        if (mSpecialLeft > 0)
        {
            mSpecialLeft -= Time.deltaTime;
            if (mSpecialLeft <= 0)
            {
                Idle();
            }
            return;
        }
        mIdleTime += Time.deltaTime;
        if (mIdleTime >= specialIdleDelay)
        {
            mIdleTime = 0;
            mSpecialLeft = Mathf.Max(mActor.PlaySpecialIdleAnimation(), 0.01f);
        }
    }
}
