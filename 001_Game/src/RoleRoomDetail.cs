using RALSAVO;

/// <summary>
/// One player in a waiting room: public info, room state (host, ready, team), guild and lover,
/// and whether the player's voice is on.
/// </summary>
public class RoleRoomDetail
{
    public PlayerPublicInfo player;

    public RoleRoomGeneralInfo generalInfo;

    public RoleGuildInfo guildInfo;

    public RoleLoverInfo loverInfo;

    public bool VoiceEnable = true;

    public bool isHost
    {
        get { return generalInfo != null && generalInfo.bIsHost; }
    }
}
