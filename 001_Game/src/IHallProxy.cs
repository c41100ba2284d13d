/// <summary>
/// The hall's room list as HallProxy drives it (HallPanel).
/// </summary>
public interface IHallProxy
{
    void UpdateRoomInfos(RALSAVO.RoomListInfo[] info);
}
