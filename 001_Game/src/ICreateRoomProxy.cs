/// <summary>
/// The create-room view as CreateRoomProxy drives it (CreateRoomPanel).
/// </summary>
public interface ICreateRoomProxy
{
}
