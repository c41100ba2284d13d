using UnityEngine;

/// <summary>
/// The trail of an actor's ring: one trail object hung on a body bone, shown or hidden by layer.
/// </summary>
public class RingTail
{
    GameObject mTail;

    /// <summary>Replaces the trail with tail and hangs it on bone.</summary>
    public void SetTail(GameObject tail, Transform bone)
    {
        RemoveTail();
        mTail = tail;
        if (mTail != null && bone != null)
        {
            Utility.Attach(bone.gameObject, mTail);
        }
    }

    public void RemoveTail()
    {
        if (mTail != null)
        {
            Object.Destroy(mTail);
            mTail = null;
        }
    }

    public void SetLayer(int layer)
    {
        if (mTail != null)
        {
            CSTransform.SetLayer(mTail, layer, true);
        }
    }

    public GameObject GetTail()
    {
        return mTail;
    }
}
