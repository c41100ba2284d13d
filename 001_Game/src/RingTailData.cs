using UnityEngine;

/// <summary>
/// Put on a ring model: the trail prefab it leaves in a match and the body bone (by name) the trail
/// follows.
/// </summary>
public class RingTailData : MonoBehaviour
{
    public Transform bone;
    public GameObject tail;

    public bool isValid()
    {
        return bone != null && tail != null;
    }
}
