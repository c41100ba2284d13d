using UnityEngine;

/// <summary>
/// Keeps its object under target on the ground plane (a blob shadow under a bone): it takes the
/// target's x and z each frame and keeps its own height.
/// </summary>
public class FollowObject : MonoBehaviour
{
    public Transform target;
    public Vector3 offset = Vector3.zero;

    void LateUpdate()
    {
        if (target == null)
            return;
        Vector3 pos = target.position + offset;
        transform.position = new Vector3(pos.x, transform.position.y, pos.z);
    }
}
