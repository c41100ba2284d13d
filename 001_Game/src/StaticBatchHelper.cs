/*
 * Merges this object's children into static batches on Start, or on demand from the inspector
 * context menu.
 */
using UnityEngine;

public class StaticBatchHelper : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Combine();
    }

    [ContextMenu("Combine")]
    void Combine()
    {
        StaticBatchingUtility.Combine(this.gameObject);
    }
}
