/*
 * Moves an object between two parents, restoring a stored local pose for each, so it can sit under
 * either hierarchy while keeping the pose captured for that parent. Build, or Init, must run first
 * because the pose for the first parent is captured only there. The private fields holding that
 * pose are not serialized by Unity, so they do not survive a reload, while the public pose for the
 * second parent does.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DynamicBoneBindData : MonoBehaviour
{
    private Transform parent_high = null;
    public  Transform parent_low  = null;

    private Vector3    localPosition_high = Vector3.zero;
    private Quaternion localRotation_high = Quaternion.identity;
    private Vector3    localScale_high    = Vector3.one;

    public  Vector3    localPosition_low = Vector3.zero;
    public  Quaternion localRotation_low = Quaternion.identity;
    public  Vector3    localScale_low    = Vector3.one;

    public void Init()
    {
        // Captures the current parent and local pose as the first ("high") binding.
        parent_high = transform.parent;
        localPosition_high = transform.localPosition;
        localRotation_high = transform.localRotation;
        localScale_high = transform.localScale;
    }

    [ContextMenu("Build")]
    public void Build()
    {
        if (parent_low == null)
        {
            return;
        }

        // Prevents Init from capturing the second parent as the first one when the object is
        // already under it.
        if (transform.parent == parent_low)
        {
            return;
        }

        Init();

        // Assigning the parent keeps the world pose, so the local values read next express the
        // same placement relative to parent_low.
        transform.parent   = parent_low ;
        localPosition_low  = transform.localPosition ;
        localRotation_low  = transform.localRotation ;
        localScale_low     = transform.localScale ;

        transform.parent    = parent_high;
        transform.localPosition = localPosition_high;
        transform.localRotation = localRotation_high;
        transform.localScale = localScale_high;
    }

    /// <summary>
    /// With true, this restores the pose recorded by Init; with false, the one derived in Build.
    /// </summary>
    public void Bind(bool high)
    {
        if (parent_low == null)
        {
            return;
        }
        if (high)
        {
            transform.parent = parent_high;
            transform.localPosition = localPosition_high;
            transform.localRotation = localRotation_high;
            transform.localScale = localScale_high;
        }
        else
        {
            transform.parent = parent_low;
            transform.localPosition =localPosition_low ;
            transform.localRotation =localRotation_low ;
            transform.localScale    =localScale_low    ;
        }
    }
}
