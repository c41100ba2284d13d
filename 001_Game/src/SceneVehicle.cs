/*
 * Base vehicle that carries seated transforms and moves either by direct steering (Move) or by
 * pathfinding (MoveTo). Move turns path following off and checks each step against the A* graph
 * chosen by graphIndex. MoveTo hands a target to the BaseAIPath, whose target-reached callback
 * sends the vehicle to Idle. LateUpdate then pins every occupant to its seat dummy after the
 * frame's movement. When the last occupant leaves, the vehicle returns to its spawn pose.
 * Subclasses shape motion through CalculateRotation, CalculatePosition and the Idle/Walk hooks.
 */
using UnityEngine;
using Pathfinding;
using sdolib;
using System;

public class SceneVehicle : BaseSceneObject, ICharacter
{
    public Action<SceneChestBox> GetChestBox;
    public bool CanGetBox;
    [Range(0, 2)]
    public float StuckError = 1;
    public float Speed = 1;
    private CharacterController mCControler;
    Vector3 mDefaultPosition;
    Quaternion mDefaultRotation;
    Transform mDriver;
    protected BaseAIPath mAiPath;
    public Transform Driver { get { return mDriver; } }
    public int graphIndex;
    /// <summary>
    /// Shared by every vehicle. Move sets graphMask and constrainWalkability before each query, so
    /// no earlier setting carries over.
    /// </summary>
    static public NNConstraint SearchConstraint = new NNConstraint()
    {
        constrainWalkability = true,
        constrainArea = false,
        constrainTags = false,
        constrainDistance = false,
    };
    private float mCameraAngle;

    public Camera theCamera { get {  return SingletonBehaviour<CameraManager>.instance != null ? SingletonBehaviour<CameraManager>.instance.GetMainCamera() : null; } }
    protected override void Awake()
    {
        base.Awake();
        mDefaultPosition = transform.position;
        mDefaultRotation = transform.rotation;
        mCControler = GetComponent<CharacterController>();
        mAiPath = gameObject.GetComponent<BaseAIPath>();
        WeakAction.Add(mAiPath.OnTargetReachedAction, OnTargetReachedActionHandler);
        // Path following starts off; only MoveTo turns it on.
        StopMoveTo();
    }

    void OnTargetReachedActionHandler()
    {
        Idle();
    }
    void OnTriggerEnter(Collider c)
    {
        SceneChestBox box = c.GetComponent<SceneChestBox>();
        // Boxes are reported only while CanGetBox is set and a handler exists; Reset clears both.
        if(CanGetBox && box != null)
        {
            if((GetChestBox != null))
            {
                GetChestBox(box);
            }
        }
    }
    void LateUpdate()
    {
        // Runs after movement so occupants follow this frame's final dummy pose.
        for (int i = 0; i < Locations.Length; i++)
        {
            Location loc = Locations[i];
            Transform inner = loc.inner;
            if (inner != null && loc.Dummy != null)
            {
                inner.rotation = loc.Dummy.rotation;
                inner.position = loc.Dummy.position;
            }
        }
    }

    public virtual void SetDriver(Transform trans)
    {
        mDriver = trans;
    }
    protected override void OnEnter(Transform trans)
    {
        base.OnEnter(trans);
    }
    protected override void OnOff(Transform trans)
    {
        if (mDriver == trans)
        {
            mDriver = null;
        }
        base.OnOff(trans);
        // With nobody aboard, the vehicle goes back to where and how it spawned.
        if (IsEmpty)
        {
            Reset();
        }
        
    }
    protected virtual Quaternion CalculateRotation(Vector3 dir)
    {
        Quaternion result = Quaternion.identity;
        // Gives the heading relative to current forward, added to current yaw. Example: dir (1, 0,
        // 1) turns 45° to the right at once.
        float turn = Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
        result = Quaternion.Euler(0, turn + transform.eulerAngles.y, 0);
        return result;
    }
    protected virtual Vector3 CalculatePosition()
    {
        // Local forward offset for one frame; Move converts it to world space.
        return Vector3.forward * Time.smoothDeltaTime * Speed;
    }
    public void Move(Vector3 dir)
    {
        bool success = false;
        // Without an active A* graph, no step can be checked, so the vehicle just idles.
        if(AstarPath.active == null)
        {
            Idle();
            return;
        }
        StopMoveTo();
        transform.rotation = CalculateRotation(dir);
        Vector3 pos = CalculatePosition();
        Vector3 target = transform.TransformPoint(pos);
        SearchConstraint.graphMask = 1 << graphIndex;
        SearchConstraint.constrainWalkability = false;
        // The first query ignores walkability to get the node under the target itself; a walkable
        // node there allows the full step.
        NNInfo nn = AstarPath.active.GetNearest(target, SearchConstraint);
        //如果下一个可以走
        if (nn.node != null && nn.node.Walkable)
        {
            transform.position = target;
            Walk();
            success = true;
        }
        else
        {
            // Otherwise the step snaps to the nearest walkable node's clamped position, so the
            // vehicle slides along the edge instead of stopping.
            SearchConstraint.graphMask = 1 << graphIndex;
            SearchConstraint.constrainWalkability = true;
            nn = AstarPath.active.GetNearest(target, SearchConstraint);
            if(nn.node != null && nn.node.Walkable)
            {
                transform.position = nn.clampedPosition;
                Walk();
                success = true;
            }
            else
            {
                SearchConstraint.graphMask = 1 << graphIndex;
                SearchConstraint.constrainWalkability = false;
                // Failing that, this checks whether the vehicle itself stands on an unwalkable
                // node, meaning it is stuck.
                NNInfo currentNode = AstarPath.active.GetNearest(transform.position, SearchConstraint);
                //判断自己是否走不哪了
                if (currentNode.node != null && !currentNode.node.Walkable)
                {
                    DebugerLog.Log("卡死");
                    // When stuck, the target step is allowed if ground StuckError ahead is
                    // walkable, letting the vehicle drive out. Otherwise it idles.
                    Vector3 posError = transform.TransformPoint(Vector3.forward * StuckError);
                    nn = AstarPath.active.GetNearest(posError, SearchConstraint);
                    if (nn.node != null && nn.node.Walkable)
                    {
                        transform.position = target;
                        Walk();
                        success = true;
                    }
                    else
                    {
                        Idle();
                    }
                }
                else
                {
                    Idle();
                }
            }
        }
    }
    public void MoveTo(Vector3 position)
    {
        if (mAiPath != null)
        {
            mAiPath.canMove = true;
            mAiPath.canSearch = true;
            // Only the target's position changes; the path component does the searching and moving
            // from here.
            mAiPath.target.position = position;
            Walk();
        }
    }
    /// <summary>
    /// Clears the chest pickup handler and stops pathing as well, so a reused vehicle starts fresh.
    /// </summary>
    void Reset()
    {
        CanGetBox = false;
        GetChestBox = null;
        transform.position = mDefaultPosition;
        transform.rotation = mDefaultRotation;
        StopMoveTo();
        Idle();
    }
    public void StopMoveTo()
    {
        if (mAiPath != null)
        {
            mAiPath.canMove = false;
            mAiPath.canSearch = false;
        }
    }
    public virtual void Idle() { }
    public virtual void Walk() { }
    public virtual void Stop() { }
    public virtual void Work() { }
}
