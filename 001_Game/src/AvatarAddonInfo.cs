using UnityEngine;

/// <summary>
/// One add-on of an avatar item: the object, where it is attached, and the body shape it shows in
/// (None: every shape).
/// </summary>
[System.Serializable]
public class AvatarAddonInfo
{
    public GameObject obj;
    public AvatarAddonType type;
    public AvatarShapeType shapeType;
}
