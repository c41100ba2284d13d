/*
 * Keeps the hall view's room list in step with WaitingRoomManager. The manager's room-list event
 * only sets a dirty flag, and Update turns that flag into a delayed rebuild of the view. Enabling
 * the component re-enters the default channel, and each join method forwards to
 * WaitingRoomManager.JoinRoom with its own join means.
 */
using RALSAVO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lists the channel's rooms, but those of an association that is still being prepared, and joins
/// rooms by number, quick match or password.
/// </summary>
public class HallProxy : BaseProxy<IHallProxy>
{
    /// <summary>
    /// Starts true so the first Update builds the list from whatever the manager already holds.
    /// </summary>
    private bool roomListChanged = true;
    void Start()
    {
        // The handler only marks the list dirty; the empty array clears the view until the first
        // rebuild.
        this.observer.Add(WaitingRoomManager.instance.UpDateRoomList, upDateRoomListInfoHandler);
        view.UpdateRoomInfos(new RoomListInfo[] { });
 
    }
    private void OnEnable()
    {
        // Runs on every enable, so the default channel is entered again each time the hall is
        // shown.
        this.EnterChanel(WaitingRoomManager.instance.GetDefaultRealmType());
    }
    void EnterChanel(RealmType type)
    {
        StartCoroutine(WaitingRoomManager.instance.EnterChannel(type));
    }

    void upDateRoomListInfoHandler()
    {
        this.roomListChanged = true;
    }
    void upDateRoomListInfo()
    {
        var roomInfoList = new List<RoomListInfo>();
        RoomListInfo[] allRoomInfos = WaitingRoomManager.instance.GetAllRoomInfos();
        foreach (RoomListInfo room in allRoomInfos)
        {
            if (room.roomType != RoomType.AssRoom_Prepare)
            {
                roomInfoList.Add(room);
            }
        }

        view.UpdateRoomInfos(roomInfoList.ToArray());
    }
    public void FindRoom()
    {
        Singleton<MessageBoxManager>.instance.ShowNumberInputBox(Singleton<StringTableReader>.instance.GetItem("add_room"), Singleton<StringTableReader>.instance.GetItem("enter_roomid"), delegate(string str)
            {
                int roomId;
                RoomListInfo roomInfo = null; 
                // Non-numeric input leaves roomInfo null, which shows the not-found message.
                if (int.TryParse(str, out roomId))
                {
                    //传入的房间ID需要 - 1；由于解析出来的roomID，从1开始，而数组是从0开始的
                    int realRoomIndex = roomId - 1; 
                    roomInfo = WaitingRoomManager.instance.GetRoomInfoByRoomId(realRoomIndex);
                }
                if (roomInfo == null)
                {
                    Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("not_find_room"));
                }
                else
                {
                    this.JoinRoom(roomInfo.nRoomIndex, roomInfo.bLocked);
                }
            });
    }

    public void ChanelChange(RealmType type)
    {
        EnterChanel(type);
    }

    public void QuickJoinRoom()
    {
        // Index -1 with AutoJoin leaves the room choice to the manager.
        WaitingRoomManager.instance.JoinRoom(-1, JoinMeans.AutoJoin, false, GameMeans.Play, false);
        RoleManager.instance.Req_ButtonClick(300002);
    }

    public void JoinRoom(JoinMeans joinMean)
    {
        WaitingRoomManager.instance.JoinRoom(0, joinMean, false, GameMeans.Play, false);
    } 
 
    public void JoinRoom(int roomIndex, bool password)
    {
        WaitingRoomManager.instance.JoinRoom(roomIndex, JoinMeans.Normal, password, GameMeans.Play, false);
    }

    void Update()
    {
        if (this.roomListChanged)
        {
            // The flag stays true until a delayed rebuild finishes, so every frame within that 0.1
            // s starts another coroutine and several rebuilds can run in a row.
            StartCoroutine(UpdateRoomsss());
        }
    }

    private IEnumerator UpdateRoomsss()
    {
        yield return new WaitForSeconds(0.1f);
        this.upDateRoomListInfo();
        roomListChanged = false;
    }

}
