using RALSAVO;

/// <summary>
/// The walker of a player in the leisure area, which also knows whether the player sits on a chair of
/// the room.
/// </summary>
public class AStarMoveAI : MoveAI
{
    public bool isSeating
    {
        get
        {
            RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
            Player player = GetComponent<Player>();
            if (room == null || player == null)
            {
                return false;
            }
            long roleId = SingletonMonoBehaviour<StageManager>.instance.GetRoleIdByPlayer(player);
            return room.vehicles.Exists(v => v.kind == StageObjKind.enmStageObj_Chair && v.arrPlayer.Contains(roleId));
        }
    }
}
