using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of components whose sub-assets (named by assetPaths) are loaded from other bundles and
/// handed back through SetSubAssets.
/// </summary>
public class SerializedMonoBehaviour : MonoBehaviour
{
    public List<string> assetPaths = new List<string>();

    public virtual Object[] GetAllAssets()
    {
        return new Object[0];
    }

    public virtual void SetSubAssets(Dictionary<string, Object> objMaps)
    {
    }
}
