using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the mounts an avatar rides: riders sit on it (under root, else under the mount) and
/// come down again; the moves (idle, walk, stop, work) are the mount's own.
/// </summary>
public abstract class Mount : MonoBehaviour, ICharacter
{
    private Dictionary<Transform, Transform> mRiders = new Dictionary<Transform, Transform>();

    /// <summary>Puts the rider trans on the seat root (the mount itself when root is null).</summary>
    public virtual void SitOn(Transform trans, Transform root = null)
    {
        if (trans == null)
            return;
        if (!mRiders.ContainsKey(trans))
            mRiders.Add(trans, trans.parent);
        trans.SetParent(root != null ? root : transform, false);
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
    }

    /// <summary>Takes the rider trans off and puts it back under its former parent.</summary>
    public virtual void ComeDown(Transform trans)
    {
        Transform parent;
        if (trans == null || !mRiders.TryGetValue(trans, out parent))
            return;
        mRiders.Remove(trans);
        Vector3 pos = trans.position;
        trans.SetParent(parent, true);
        trans.position = pos;
    }

    public abstract void Idle();

    public abstract void Walk();

    public abstract void Stop();

    public abstract void Work();
}
