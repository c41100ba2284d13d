using UnityEngine;

/// <summary>
/// Marks a part of an item's model as shown only in one body shape (None: every shape).
/// </summary>
public class AvatarShape : MonoBehaviour
{
    public AvatarShapeType shapeType;
}
