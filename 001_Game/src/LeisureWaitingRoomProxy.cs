using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The leisure room's proxy: shows the room and its players' changes on the panel, renames the room,
/// puts players out, leaves the room, and keeps each player's voice member id for the voice labels.
/// </summary>
public class LeisureWaitingRoomProxy : BaseProxy<IWaitingRoomProxy>
{
    /// <summary>Voice member id of each role in the room, as the server tells them.</summary>
    public Dictionary<long, int> VoiceRoomMemberIdDic = new Dictionary<long, int>();

    protected override void Awake()
    {
        base.Awake();
        RegistNet();
    }

    void Start()
    {
        observer.Add<RoleRoomDetail>(SingletonMonoBehaviour<WaitingRoomManager>.instance.UpdateRoomRoleInfoAction, RoomRoleInfoUpdateHandler);
        RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
        if (room != null)
        {
            view.SetRoomInfo(room);
        }
    }

    void RoomRoleInfoUpdateHandler(RoleRoomDetail detail)
    {
        view.SetDetail(detail.generalInfo.nRoleID, detail);
    }

    /// <summary>Asks for the room's new name and sends it, keeping the password.</summary>
    public void OpenModifyRoomInfoHandler()
    {
        RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
        if (room == null)
        {
            return;
        }
        Singleton<MessageBoxManager>.instance.ShowTextInputBox(Singleton<StringTableReader>.instance.GetItem("ModifyRoomName"), room.nRoomName, 16, delegate(string name)
        {
            StartCoroutine(ModifyRoomNet(name, room.password));
        });
    }

    IEnumerator ModifyRoomNet(string name, string password)
    {
        var req = new GASSetRoomBaseInfoReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.szRoomName = name;
        req.szPassword = password;
        var net = new WaitForResp<GASSetRoomBaseInfoReq, GASSetRoomBaseInfoResp>(req);
        yield return StartCoroutine(net);
        RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
        if (net.error == null && room != null)
        {
            room.nRoomName = name;
            view.SetRoomInfo(room);
        }
    }

    public void KickPlayer(long roleId)
    {
        SingletonMonoBehaviour<WaitingRoomManager>.instance.KickPlayer(roleId);
    }

    public void ExitRoom()
    {
        SingletonMonoBehaviour<WaitingRoomManager>.instance.ExitRoom();
    }

    /// <summary>The name of the room player with that voice member id, or empty.</summary>
    public string GetPlayerNameByMemberId(int memberId)
    {
        RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
        foreach (var pair in VoiceRoomMemberIdDic)
        {
            if (pair.Value != memberId || room == null)
            {
                continue;
            }
            RoleRoomDetail detail = room.GetRoleRoomDetailByRoleId(pair.Key);
            if (detail != null && detail.player != null)
            {
                return detail.player.Nick;
            }
        }
        return string.Empty;
    }

    void GASVoiceIDUpdatedNoti(GASVoiceIDUpdatedNoti noti)
    {
        VoiceRoomMemberIdDic[noti.nRoleID] = noti.nVoiceID;
        view.ResetVoiceLabel();
    }
}
