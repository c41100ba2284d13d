/// <summary>
/// What the room-settings dialog changes.
/// </summary>
public enum ChangeRoomType
{
	ChangePlayType,
}
