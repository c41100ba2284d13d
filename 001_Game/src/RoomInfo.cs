/*
 * Holds the waiting room the player is in, built from the server's room detail or filled field by
 * field. Players and observers become RoleRoomDetail entries made by MakeDetail, which pairs each
 * public info with the per-player general, guild and lover entries of the same index. Lookups by
 * role id search these lists, and isHost checks the local role's entry among the players only.
 */
using System.Collections.Generic;
using RALSAVO;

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
        // Entries without general info are skipped; the first match wins.
        return nRoomPlayers.Find(d => d.generalInfo != null && d.generalInfo.nRoleID == roleId);
    }

    /// <summary>Whether I am the host of the room.</summary>
    public bool isHost
    {
        get
        {
            RoleRoomDetail me = GetRoleRoomDetailByRoleId(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
            // False when the local role is not among the players, for example as an observer.
            return me != null && me.isHost;
        }
    }

    public int nRoomIndex;

    public RoomType roomType;

    public int nSceneID;

    public int nMusicId;

    public PlayType playType;

    public SongDifficulty nDifficulty;

    public List<RoleRoomDetail> nObservers = new List<RoleRoomDetail>();

    public List<VehicleInfo> vehicles = new List<VehicleInfo>();

    public RoomInfo()
    {
    }

    /// <summary>The room as the server describes it when the role joins.</summary>
    public RoomInfo(RoomDetailInfo detail)
    {
        RoomGeneralInfo general = detail.stRoomGeneralInfo;
        // Without general info the room keeps its default id, name and settings.
        if (general != null)
        {
            nRoomId = general.nRoomID;
            nRoomIndex = general.nRoomIndex;
            nRoomName = general.szRoomName;
            password = general.szPassword;
            roomType = general.roomType;
            nSceneID = general.nSceneID;
            waitingRoomSceneId = general.nBackgroundID;
            nMusicId = general.nMusicID;
            playType = (PlayType)general.gamePlay;
            nDifficulty = (SongDifficulty)general.musicLevel;
        }
        for (int i = 0; i < detail.arrPlayerPublicInfo.Count; i++)
        {
            nRoomPlayers.Add(MakeDetail(detail, detail.arrPlayerPublicInfo[i], i));
        }
        foreach (RolePublicInfo observer in detail.arrObserverPublicInfo)
        {
            // Observers get index -1, so they take no general, guild or lover entry; their general
            // info holds only their role id.
            nObservers.Add(MakeDetail(detail, observer, -1));
        }
        vehicles.AddRange(detail.arrVehicleInfo);
    }

    /// <summary>A player's entry; the detail's per-player lists are in the order of its players.</summary>
    private static RoleRoomDetail MakeDetail(RoomDetailInfo detail, RolePublicInfo publicInfo, int index)
    {
        RoleRoomGeneralInfo general = index >= 0 && index < detail.arrPlayerRoomDetailInfo.Count ? detail.arrPlayerRoomDetailInfo[index].stRoleRoomGeneralInfo : null;
        RoleRoomDetail d = new RoleRoomDetail();
        d.player = new PlayerPublicInfo();
        PlayerData.ParsePublicInfo(publicInfo, ref d.player);
        // When no general entry exists, a new one carrying only the role id takes its place, so
        // every entry can still be found by role id.
        d.generalInfo = general ?? new RoleRoomGeneralInfo { nRoleID = publicInfo.nRoleID };
        if (index >= 0 && index < detail.arrRoleGuildInfo.Count)
        {
            d.guildInfo = detail.arrRoleGuildInfo[index];
        }
        if (index >= 0 && index < detail.arrRoleLoverInfo.Count)
        {
            d.loverInfo = detail.arrRoleLoverInfo[index];
        }
        return d;
    }

    /// <summary>A player who came into the room (in place of an older entry of the same role).</summary>
    public RoleRoomDetail AddPlayer(RolePublicInfo publicInfo, RoleRoomGeneralInfo general)
    {
        // Any entry of the same role is removed first, so a role that rejoins is listed once, at
        // the end.
        nRoomPlayers.RemoveAll(d => d.generalInfo != null && d.generalInfo.nRoleID == publicInfo.nRoleID);
        // A detail holding just this general info at index 0 lets MakeDetail be reused; its guild
        // and lover lists are empty, so those stay unset on the new entry.
        RoomDetailInfo detail = new RoomDetailInfo();
        if (general != null)
        {
            detail.arrPlayerRoomDetailInfo.Add(new RoleRoomDetailInfo { stRoleRoomGeneralInfo = general });
        }
        RoleRoomDetail d = MakeDetail(detail, publicInfo, 0);
        nRoomPlayers.Add(d);
        return d;
    }

    public RoleRoomDetail GetRoleRoomDetailInObserver(long roleId)
    {
        return nObservers.Find(d => d.generalInfo != null && d.generalInfo.nRoleID == roleId);
    }

    public VehicleInfo GetVehicleInfo(int vehicleId)
    {
        return vehicles.Find(v => v.nVehicleID == vehicleId);
    }
}
