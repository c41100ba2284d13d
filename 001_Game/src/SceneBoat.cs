/*
 * Boat vehicle that adds eased speed, reversing and a speed-scaled rocking tween to the base
 * vehicle's steering. It keeps its own list of the actors aboard as they enter and leave. On Idle
 * it plays a driver clip on the actor at Driver and a default looping animation on everyone else.
 * SetDriver calls Idle, so a new driver's clip is added and played at once. When the driver
 * leaves, the clip is removed and cleared, so the next driver gets a clip chosen by gender again.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneBoat : SceneVehicle
{
    public GameObject MoveEffect;

    public AnimationClip DriverBoyClip;
    public AnimationClip DriverGirlClip;
    public TweenRotation MoveRotation;

    public float Acceleration = 0.05f;
    public float TurnSpeed = 0.05f;

    public Vector3 MoveToRotation = Vector3.zero;
    public Vector3 MoveFromRotation = Vector2.zero;
    /// <summary>
    /// Actors aboard, kept free of duplicates by OnEnter and emptied once the vehicle has no
    /// occupants.
    /// </summary>
    List<Actor> actors = new List<Actor>();
    protected float mCurrentSpeed;
    private int mMoveDir = 1;
    /// <summary>
    /// Null until a driver clip is chosen; it then stays fixed until OnOff clears it for a leaving
    /// driver.
    /// </summary>
    private AnimationClip mCurrentDriverClip;
    private Vector3 mDefaultToRotation;
    private Vector3 mDefaultFromRotation;
    protected override void Awake()
    {
        base.Awake();
        if(MoveRotation != null)
        {
            // Stores the tween's authored from/to as the rest pose that Update blends away from as
            // speed rises.
            mDefaultFromRotation = MoveRotation.from;
            mDefaultToRotation = MoveRotation.to;
        }
    }
    public override void Idle()
    {
        base.Idle();
        Utility.Hide(MoveEffect);
        // Speed drops to zero at once, so the next Move eases up from rest.
        mCurrentSpeed = 0;
        foreach(var actor in actors)
        {
            if(actor != null)
            {
                if(actor.transform == Driver)
                {
                    if(mCurrentDriverClip == null)
                    {
                        if(actor.mGender == GenderPolicy.MALE)
                        {
                            mCurrentDriverClip = DriverBoyClip;
                        }
                        else
                        {
                            mCurrentDriverClip = DriverGirlClip;
                        }
                    }
                    // Adds the clip only when the Animation lacks it, so repeated Idle calls do
                    // not register it twice.
                    if(actor.actorAnimation.theAnim[mCurrentDriverClip.name] == null)
                    {
                        actor.actorAnimation.theAnim.AddClip(mCurrentDriverClip, mCurrentDriverClip.name);
                    }
                    actor.actorAnimation.theAnim.Play(mCurrentDriverClip.name);
                }
                else
                {
                    actor.actorAnimation.PlayAnimation(0, 0, true, 0, PlayMode.StopSameLayer, 0.25f, false);
                }
            }
        }
    }
    /// <summary>
    /// The driver check must run before base.OnOff, which sets Driver to null for this transform;
    /// after that call the leaving driver would no longer match.
    /// </summary>
    protected override void OnOff(Transform trans)
    {
        Actor target = trans.GetComponent<Actor>();
        if( target != null)
        {
            if(actors.Contains(target)){
                actors.Remove(target);
            }
            if(target.transform == Driver && mCurrentDriverClip != null)
            {
                target.actorAnimation.theAnim.Stop(mCurrentDriverClip.name);
                target.actorAnimation.theAnim.RemoveClip(mCurrentDriverClip);
                mCurrentDriverClip = null;
            }
        }
        base.OnOff(trans);
        if(IsEmpty)
        {
            actors.Clear();
        }
    }
    private void StopAnimation()
    {
    }
    protected override void OnEnter(Transform trans)
    {
        base.OnEnter(trans);
        Actor target = trans.GetComponent<Actor>();
        if(target != null && !actors.Contains(target))
        {
            actors.Add(target);
        }
    }
    public override void SetDriver(Transform trans)
    {
        base.SetDriver(trans);
        Idle();
    }
    void Update()
    {
        if(MoveRotation != null)
        {
            // rate is 0 at rest and 1 at full forward speed (negative when reversing). With Speed
            // 2 and mCurrentSpeed 1, rate is 0.5, so each end is aimed halfway between its default
            // and the Move value.
            float rate = mCurrentSpeed / Speed;
            // Lerps a fixed fraction per frame, not scaled by time, so the rocking range drifts
            // toward its target instead of jumping.
            MoveRotation.from = Vector3.Lerp(MoveRotation.from, (MoveFromRotation - mDefaultFromRotation) * rate + mDefaultFromRotation, Acceleration); 
            MoveRotation.to = Vector3.Lerp(MoveRotation.to, (MoveToRotation - mDefaultToRotation) * rate + mDefaultToRotation, Acceleration);
            MoveRotation.duration = Random.Range(0.8f, 1.2f);
        }
    }
    protected override Quaternion CalculateRotation(Vector3 dir)
    {
        // A backward input of z at or below -60 switches to reverse (-1); any other input drives
        // forward.
        mMoveDir = dir.z <= -60 ? -1 : 1;
        Quaternion result = Quaternion.identity;
        // Mirrors x in reverse and uses |z|, so the angle stays within ±90°. Example: dir (10,
        // -100) gives mMoveDir -1 and atan2(-10, 100) ≈ -5.7°.
        float turn = Mathf.Atan2(dir.x* mMoveDir, Mathf.Abs(dir.z)) * Mathf.Rad2Deg;
        result = Quaternion.Euler(0, turn + transform.eulerAngles.y, 0);
        // Slerps by TurnSpeed·deltaTime, so the boat eases toward the heading instead of snapping
        // as the base class does.
        return Quaternion.Slerp(transform.rotation, result, TurnSpeed * Time.deltaTime);
    }
    public override void Walk()
    {
        base.Walk();
        Utility.Show(MoveEffect);
    }
    protected override Vector3 CalculatePosition()
    {
        // Eases toward Speed·mMoveDir, so switching to reverse slows through zero before backing
        // up.
        mCurrentSpeed = Mathf.Lerp(mCurrentSpeed, Speed * mMoveDir, Acceleration * Time.deltaTime);
        return Vector3.forward * Time.smoothDeltaTime * mCurrentSpeed;
    }
}
