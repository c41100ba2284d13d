using System;
using UnityEngine;

/// <summary>
/// Calls OnDestroyAction when its object is destroyed (a hook put on objects the caller does not own).
/// </summary>
public class MonoBehaviourAction : MonoBehaviour
{
    public Action OnDestroyAction;

    public static MonoBehaviourAction Get(GameObject go)
    {
        MonoBehaviourAction comp = go.GetComponent<MonoBehaviourAction>();
        if (comp == null)
        {
            comp = go.AddComponent<MonoBehaviourAction>();
        }
        return comp;
    }

    void OnDestroy()
    {
        if (OnDestroyAction != null)
        {
            OnDestroyAction();
        }
    }
}
