using UnityEngine;

/// <summary>
/// Destroys its object DelayTime seconds after it starts.
/// </summary>
public class DelayDestroy : MonoBehaviour
{
    public float DelayTime = 1f;

    public static DelayDestroy Get(GameObject go)
    {
        DelayDestroy cmp = go.GetComponent<DelayDestroy>();
        if (cmp == null)
        {
            cmp = go.AddComponent<DelayDestroy>();
        }
        return cmp;
    }

    void Start()
    {
        Object.Destroy(gameObject, DelayTime);
    }
}
