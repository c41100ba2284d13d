/*
 * Shows the room held by WaitingRoomManager and sends the player's actions back to it. Every
 * notice of change only sets playerChanged: SetRoomInfo, SetDetail, SetReadyState, SetChanged and
 * role updates from the manager. Update then redraws the player list once, showing Start to the
 * host and Ready to the others. Rows are drawn on demand by PlayerWrapRenderHandler from the
 * room's current player list.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The dance room's waiting panel over the room's 3D scene (Room3DProxy): the room's number and
/// name, a row for each player (name, host / ready / waiting, and for the host the kick button of
/// the others), the ready button of a player and the start button of the host, the settings button
/// (song and play type) and the back button that leaves the room.
/// </summary>
public class WaitingRoomPanel : BaseDialogPanel, IWaitingRoomProxy, IRoom3DProxy
{
    public UILabel RoomNameLabel;
    public UILabel RoomIndexLabel;

    public UIWrapContentEx playerWrap;

    public UIButton ReadyBtn;
    public UIButton StartBtn;
    public UIButton BackBtn;

    /// <summary>Starts true so the first Update fills the player list.</summary>
    private bool playerChanged = true;

    protected override void Awake()
    {
        gameObject.AddComponent<Room3DProxy>();
        base.Awake();
        playerWrap.onInitializeItem += PlayerWrapRenderHandler;
        observer.Add<RoleRoomDetail>(SingletonMonoBehaviour<WaitingRoomManager>.instance.UpdateRoomRoleInfoAction, RoomRoleInfoUpdateHandler);
        EventDelegate.Add(ReadyBtn.onClick, ReadyBtnHandler);
        EventDelegate.Add(StartBtn.onClick, SingletonMonoBehaviour<WaitingRoomManager>.instance.StartRoomGame);
        EventDelegate.Add(BackBtn.onClick, Close);
        UIEventListener.Get(transform.Find("root/RightBottom/RoomSettingBtn").gameObject).onClick += go => SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WaitringRoomChangePanel);
        // The room's number and name are drawn at once; the player list waits for the first
        // Update.
        SetRoomInfo(SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo);
    }

    private RoomInfo Room
    {
        get { return SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo; }
    }

    private RoleRoomDetail Me
    {
        // Null when the local role is not among the room's players.
        get { return Room.GetRoleRoomDetailByRoleId(SingletonMonoBehaviour<RoleManager>.instance.RoleId); }
    }

    void RoomRoleInfoUpdateHandler(RoleRoomDetail detail)
    {
        SetDetail(detail.generalInfo.nRoleID, detail);
    }

    void ReadyBtnHandler()
    {
        RoleRoomDetail me = Me;
        // Sends the opposite of the current state, and ready when the local role has no entry.
        SingletonMonoBehaviour<WaitingRoomManager>.instance.SetReady(me == null || !IsReady(me));
    }

    static bool IsReady(RoleRoomDetail detail)
    {
        // Either of the two ready states counts.
        return detail.generalInfo.playerRoomState == PlayerRoomState.enmPlayerRoomState_Ready || detail.generalInfo.playerRoomState == PlayerRoomState.ROOM_STATE_READY;
    }

    void PlayerWrapRenderHandler(GameObject go, int realIndex, int rowIndex)
    {
        List<RoleRoomDetail> players = Room != null ? Room.nRoomPlayers : new List<RoleRoomDetail>();
        // Rows past the player count are hidden; with no room the list counts as empty, so every
        // row hides.
        if (realIndex >= players.Count)
        {
            go.Hide();
            return;
        }
        RoleRoomDetail detail = players[realIndex];
        go.Show();
        go.GetComponentInChildrenByName<UILabel>("NameLabel").text = detail.player.Nick;
        // The host is shown as host whatever its ready state.
        string state = detail.isHost ? "room_host" : IsReady(detail) ? "ready" : "busy";
        go.GetComponentInChildrenByName<UILabel>("StateLabel").text = Singleton<StringTableReader>.instance.GetItem(state);
        GameObject kick = GameUtils.FindGameObjectInChildrenByName(go, "KickPlayerBtn");
        // Only the host sees kick buttons, and never on their own row.
        bool canKick = Room.isHost && detail.generalInfo.nRoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        kick.SetActive(canKick);
        // The row's detail is stored on the button so KickPlayerHandler knows whom to kick. The
        // handler is cleared on rows that cannot kick, since rows are reused.
        UserData.Get(kick).obj = detail;
        UIEventListener.Get(kick).onClick = canKick ? KickPlayerHandler : null;
    }

    void KickPlayerHandler(GameObject go)
    {
        RoleRoomDetail detail = (RoleRoomDetail)UserData.Get(go).obj;
        SingletonMonoBehaviour<WaitingRoomManager>.instance.KickPlayer(detail.generalInfo.nRoleID);
    }

    void Update()
    {
        if (playerChanged && Room != null)
        {
            playerChanged = false;
            // Resetting with the current count makes the list draw its rows again for the current
            // players.
            playerWrap.ResetContent(Room.nRoomPlayers.Count, false, false);
            bool host = Room.isHost;
            StartBtn.gameObject.SetActive(host);
            ReadyBtn.gameObject.SetActive(!host);
        }
    }

    public override void Close()
    {
        // Backing out leaves the room through the manager instead of closing the panel directly.
        SingletonMonoBehaviour<WaitingRoomManager>.instance.ExitRoom();
    }

    public void SetRoomInfo(RoomInfo roomInfo, SongInfo song, string sceneName, string sceneIcon)
    {
        // Song and scene are not drawn here; only the room part is used.
        SetRoomInfo(roomInfo);
    }

    public void SetRoomInfo(RoomInfo roomInfo)
    {
        if (roomInfo == null)
        {
            return;
        }
        RoomIndexLabel.text = WaitingRoomManager.GetRoomIdString(roomInfo.nRoomId);
        RoomNameLabel.text = roomInfo.nRoomName;
        playerChanged = true;
    }

    public void SetDetail(long roleId, RoleRoomDetail detail)
    {
        // The given detail is not read; the whole list is redrawn from the room.
        playerChanged = true;
    }

    public void SetReadyState(long roldId, bool ready)
    {
        playerChanged = true;
    }

    public void SetReadyState(bool ready)
    {
        playerChanged = true;
    }

    public void SetStartState(bool start)
    {
        // Only the start button's enabled state changes; who sees the button is settled in Update.
        StartBtn.isEnabled = start;
    }

    public void StartGame(bool state)
    {
    }

    public void SetChanged()
    {
        playerChanged = true;
    }

    public void ResetVoiceLabel()
    {
    }
}
