using UnityEngine;

/// <summary>
/// Base of the components that drive an entity (avatar, dancer, walking AI): whether it is working
/// (moving or acting) or idle.
/// </summary>
public class CharacterControl : MonoBehaviour
{
    public bool IsWorking { get; private set; }

    /// <summary>The control of type T on go, added when missing.</summary>
    public static T Get<T>(GameObject go) where T : CharacterControl
    {
        T control = go.GetComponent<T>();
        if (control == null)
        {
            control = go.AddComponent<T>();
        }
        return control;
    }

    public virtual void Work()
    {
        IsWorking = true;
    }

    public virtual void Idle()
    {
        IsWorking = false;
    }
}
