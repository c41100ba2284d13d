/*
 * After animation each frame, turns bone toward target with smoothing. With ingnoreY set, the
 * target's height is replaced by the bone's own height.
 */
using UnityEngine;

public class LookAt : MonoBehaviour
{
    public Transform target;
    public Transform bone;
    public bool ingnoreY;
    float cameraSmoothing = 10;

    Vector3 targetPosition;
    Vector3 currentFocusOffset = Vector3.zero;

    void LateUpdate()
    {
        if (target == null || bone == null)
            return;
        targetPosition = new Vector3(target.position.x, ingnoreY ? bone.position.y : target.position.y, target.position.z);

        Vector3 direction = targetPosition + currentFocusOffset - transform.position;
        Quaternion rotation = Quaternion.LookRotation(direction);
        // The Lerp starts from this transform's rotation, not the bone's. t is deltaTime times 10,
        // for example about 0.167 at 60 fps, and is clamped to 1 on long frames.
        bone.rotation = Quaternion.Lerp(transform.rotation, rotation, Time.deltaTime * cameraSmoothing);
    }
}
