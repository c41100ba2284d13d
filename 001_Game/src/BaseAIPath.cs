/*
 * Steers the object toward target on the horizontal plane. Each Update while movement is allowed
 * turns the object toward the target and steps it there at speed. Within endReachedDistance it
 * stops and runs the arrival callbacks once. When no target is assigned, Awake creates a
 * placeholder at the object's position, and OnDestroy removes it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Moves its object toward target at speed while canMove is set, turning to face the way it goes,
/// and raises OnTargetReachedAction once on arriving within endReachedDistance.
/// </summary>
public class BaseAIPath : MonoBehaviour
{
    public Transform target;
    public bool canMove = true;
    public bool canSearch = true;
    public float speed = 3f;
    public float endReachedDistance = 0.2f;
    public List<Action> OnTargetReachedAction = new List<Action>();

    /// <summary>
    /// Becomes true once the callbacks have fired for the current arrival. It is cleared on moving
    /// away or when movement stops, so the next arrival fires again.
    /// </summary>
    bool mReached;

    void Awake()
    {
        if (target == null)
        {
            target = new GameObject(name + " Target").transform;
            target.position = transform.position;
        }
    }

    void Update()
    {
        if (!canMove || target == null)
        {
            mReached = false;
            return;
        }
        Vector3 dir = target.position - transform.position;
        // Height is ignored, so distance and facing are measured on the XZ plane.
        dir.y = 0;
        if (dir.magnitude <= endReachedDistance)
        {
            if (!mReached)
            {
                mReached = true;
                OnTargetReachedAction.Execute();
            }
            return;
        }
        mReached = false;
        transform.rotation = Quaternion.LookRotation(dir.normalized);
        // The target's height is replaced by the object's own, so the object stays at its height.
        // MoveTowards never overshoots. At speed 3 and a 0.02 s frame, the step is 0.06.
        transform.position = Vector3.MoveTowards(transform.position, new Vector3(target.position.x, transform.position.y, target.position.z), speed * Time.deltaTime);
    }

    void OnDestroy()
    {
        // Destroys only the placeholder made in Awake, recognised by having no parent and the
        // generated name.
        if (target != null && target.parent == null && target.name == name + " Target")
        {
            Destroy(target.gameObject);
        }
    }
}
