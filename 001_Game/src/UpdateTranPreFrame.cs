/*
 * Each frame, including in the editor, copies the target's local rotation, position and scale,
 * then clamps the local x between minX and maxX.
 */
using UnityEngine;
using SLua;

[ExecuteInEditMode]
public class UpdateTranPreFrame : MonoBehaviour
{
    public Transform target;

    /// <summary>
    /// The default limits span the whole float range, so no clamping happens until they are
    /// changed.
    /// </summary>
    public float maxX = float.MaxValue ;
    public float minX = float.MinValue ;

	private void Start () {

	}
	private void Update () {
        if (target != null)
        {
            transform.localRotation = target.localRotation;
            transform.localPosition = target.localPosition;
            transform.localScale = target.localScale;
            // For example, with maxX set to 2, a target x of 3.5 ends up as 2.
            if (transform.localPosition.x > maxX)
            {
                CSTransform.SetLocalX(transform, maxX);
            }
            if (transform.localPosition.x < minX)
            {
                CSTransform.SetLocalX(transform, minX);
            }
        }
    }
}
