using UnityEngine;

/// <summary>
/// Base of the scene objects actors can get on (seats, vehicles): its places (Locations), each
/// holding at most one rider; Enter and Off put riders on and take them off.
/// </summary>
public class BaseSceneObject : MonoBehaviour
{
    public int Id;
    public Location[] Locations = new Location[0];

    public bool IsEmpty
    {
        get
        {
            for (int i = 0; i < Locations.Length; i++)
            {
                if (Locations[i] != null && Locations[i].inner != null)
                    return false;
            }
            return true;
        }
    }

    protected virtual void Awake()
    {
    }

    /// <summary>Puts trans in the first free place; false when every place is taken.</summary>
    public bool Enter(Transform trans)
    {
        if (trans == null)
            return false;
        for (int i = 0; i < Locations.Length; i++)
        {
            if (Locations[i] != null && Locations[i].inner == trans)
                return true;
        }
        for (int i = 0; i < Locations.Length; i++)
        {
            Location loc = Locations[i];
            if (loc != null && loc.inner == null)
            {
                loc.inner = trans;
                OnEnter(trans);
                return true;
            }
        }
        return false;
    }

    /// <summary>Takes trans out of its place.</summary>
    public void Off(Transform trans)
    {
        for (int i = 0; i < Locations.Length; i++)
        {
            Location loc = Locations[i];
            if (loc != null && loc.inner == trans && trans != null)
            {
                loc.inner = null;
                OnOff(trans);
                return;
            }
        }
    }

    protected virtual void OnEnter(Transform trans)
    {
    }

    protected virtual void OnOff(Transform trans)
    {
    }
}
