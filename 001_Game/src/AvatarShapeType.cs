/// <summary>
/// Body shape of an avatar: normal, or a special (transformed) shape.
/// </summary>
public enum AvatarShapeType
{
	None,
	Normal,
	Special,
}
