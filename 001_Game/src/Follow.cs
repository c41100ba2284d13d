/*
 * Every LateUpdate, moves this object to the target's x and z plus an offset, at a fixed height.
 * It either tweens there or sets the position directly.
 */
using UnityEngine;
using SLua;

[SLua.CustomLuaClassAttribute]
public class Follow : MonoBehaviour {

    private Transform cacheTransform;

    public Transform Target;
    public Vector3 vOffset = Vector3.zero;
    public bool Smooth = true;

    private Vector3 targetPostion = Vector3.zero;

    void Start()
    {
        cacheTransform = transform;
    }

    void LateUpdate()
    {
        Adjust();
    }

    public void Adjust()
    {
        if(Target!=null)
        {
            targetPostion.x = Target.position.x + vOffset.x;
            // The height comes only from the offset and ignores the target's own height.
            targetPostion.y = vOffset.y;
            targetPostion.z = Target.position.z + vOffset.z;
            SetPosition(targetPostion);
        }
        else
        {
            SetPosition(Vector3.zero);
            // Once the target is gone, the object goes to the origin and this component disables
            // itself, which stops further LateUpdate calls.
            this.enabled = false;
        }
    }

    public void SetPosition(Vector3 pos)
    {
        if(Smooth)
        {
            // The second argument is the tween duration, here 1.
            TweenPosition.Begin(this.gameObject, 1, pos);
        }
        else
        {
            // Relies on cacheTransform, which is set in Start.
            CSTransform.SetXYZ(cacheTransform, pos);
        }
    }

}
