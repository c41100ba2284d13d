/// <summary>
/// A wedding's waiting room: a room with its bride and groom (the only ones who may invite).
/// </summary>
public class WeddingRoomInfo : RoomInfo
{
    public long brideRoleId;

    public long groomRoleId;
}
