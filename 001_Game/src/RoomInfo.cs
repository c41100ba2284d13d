using System.Collections.Generic;

/// <summary>
/// The waiting room the player is in: id, name, password, scene, whether it plays in teams, and
/// its players.
/// </summary>
public class RoomInfo
{
    public long nRoomId;

    public string nRoomName;

    public string password;

    public int waitingRoomSceneId;

    public bool HasTeam;

    public List<RoleRoomDetail> nRoomPlayers = new List<RoleRoomDetail>();

    public RoleRoomDetail GetRoleRoomDetailByRoleId(long roleId)
    {
        return nRoomPlayers.Find(d => d.generalInfo != null && d.generalInfo.nRoleID == roleId);
    }

    /// <summary>Whether I am the host of the room.</summary>
    public bool isHost
    {
        get
        {
            RoleRoomDetail me = GetRoleRoomDetailByRoleId(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
            return me != null && me.isHost;
        }
    }
}
