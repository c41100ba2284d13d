using UnityEngine;

/// <summary>
/// Helpers for building avatars from parts: finding a named child in a model and telling bones
/// from other objects.
/// </summary>
public static class AvatarTool
{
    /// <summary>The first object named name in the hierarchy under parent (parent included), or null.</summary>
    public static Transform FindChildByName(Transform parent, string name)
    {
        if (parent == null)
        {
            return null;
        }
        if (parent.name == name)
        {
            return parent;
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform found = FindChildByName(parent.GetChild(i), name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public static bool IsBone(string name)
    {
        return Utility.IsBipBone(name);
    }
}
