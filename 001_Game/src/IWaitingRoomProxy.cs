/// <summary>
/// Waiting-room contract: it sets room, song and scene info, per-role details and ready state, and
/// start state; the overloads drop the song and scene, or the role id.
/// </summary>
public interface IWaitingRoomProxy
{
    void SetRoomInfo(RoomInfo roomInfo, SongInfo song, string sceneName, string sceneIcon);

    void SetRoomInfo(RoomInfo roomInfo);

    void SetDetail(long roleId, RoleRoomDetail detail);

    void SetReadyState(long roldId, bool ready);

    void SetReadyState(bool ready);

    void SetStartState(bool start);

    void StartGame(bool state);

    void SetChanged();

    void ResetVoiceLabel();
}
