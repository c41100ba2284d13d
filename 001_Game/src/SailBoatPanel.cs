/*
 * Runs a boat room dialog whose seat state lives in the players array, where zero marks an empty
 * seat and seat 0 holds the driver loaded by InitData. OnPlayer is the one method that writes a
 * seat and refreshes that seat's widgets. Server notifications and InitData fill or clear seats,
 * while button clicks send invite, leave, kick and begin requests as GASDoActionReq through
 * WaitForResp coroutines. Add and quit buttons appear only when drvierId matches the local role,
 * so drvierId has to be set before OnPlayer runs for the owner controls to show.
 */
using UnityEngine;
using RALSAVO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class SailBoatPanel : BaseDialogPanel
{
    public int BoatCardId;
    public GameObject DrvierGO; //船长
    public GameObject[] postions; // 放置玩家的容器
    public GameObject StartBtn; // 启航按钮
    public UITexture BoatCardTexture;
    long drvierId; // 驾驶员id
    int selectdIndex = -1;
    /// <summary>
    /// Holds six role ids indexed like postions; OnPlayer writes both by the same index, so
    /// postions must not have more than six entries.
    /// </summary>
    long[] players = new long[6]; // 玩家列表
    /// <summary>
    /// Starts at index 1, so it is true when every seat except the first is zero; Close uses it to
    /// skip the confirmation box.
    /// </summary>
    bool isEmpty
    {
        get
        {
            for (int i = 1; i < players.Length; i++)
            {
                if (players[i] != 0)
                    return false;
            }
            return true;
        }
    }
    /// <summary>
    /// The first id becomes the driver and seats past the list length are cleared. For example,
    /// {100, 200} with four positions gives drvierId 100, seats 100, 200, 0, 0.
    /// </summary>
    void InitData(UIData<System.Collections.Generic.List<long>> data)
    {
        if (data.data == null)
            return;
        if (data.data.Count <= 0)
            return;
        // Assigned before the loop so each OnPlayer call already sees the final driver when it
        // decides whether to show the add and quit buttons.
        drvierId = data.data[0];
        for (int i = 0; i < postions.Length; i++)
        {
            if (data.data.Count > i)
            {
                OnPlayer(i, data.data[i]);
            }
            else
            {
                OnPlayer(i, 0);
            }
        }
        // Only the driver gets an ungrayed start button.
        if (drvierId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            UIGrayWidget.Get(StartBtn).Gray = false;
        }
        else
        {
            UIGrayWidget.Get(StartBtn).Gray = true;
        }
    }
    public void OpenChat()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChatPanel);
    }
    protected override void Awake()
    {
        base.Awake();
        RegisterNet();
        Init();
    }
    void Init()
    {

        // Each seat's AddBtn and QuitBtn is wired once, and each seat starts blank until InitData
        // or a notification fills it.
        for (int i = 0; i < postions.Length; i++)
        {
            GameObject go = postions[i];
            var addBtn = GameUtils.FindGameObjectInChildrenByName(go, "AddBtn");
            if (addBtn != null)
            {
                UIEventListener.Get(addBtn).onClick += AddBtnClickHandler;
                // The seat index travels in the listener parameter and is cast back to int by the
                // click handlers.
                UIEventListener.Get(addBtn).parameter = i;
            }
            var quitBtn = GameUtils.FindGameObjectInChildrenByName(go, "QuitBtn");
            if (quitBtn != null)
            {
                UIEventListener.Get(quitBtn).onClick += QuitBtnClickHandler;
                UIEventListener.Get(quitBtn).parameter = i;
            }
            OnPlayer(i, 0);
        }
    }
    public override void Close()
    {
        // With only the first seat occupied the panel leaves at once; otherwise the player
        // confirms with a message that differs for the driver.
        if (isEmpty)
        {
            StartCoroutine(OffRoleAndClose());
        }
        else
        {
            string msg = string.Empty;
            if (drvierId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                msg = Singleton<StringTableReader>.instance.GetItem("DriverQuitSailPanelConfirm");
            }
            else
            {
                msg = Singleton<StringTableReader>.instance.GetItem("QuitSailPanelConfirm");
            }
            Singleton<MessageBoxManager>.instance.ShowConfirmBox(msg, (result) =>
                {
                    if (result == MessageBoxManager.Result.Ok)
                    {
                        StartCoroutine(OffRoleAndClose());
                    }
                });
        }
    }
    System.Collections.IEnumerator OffRoleAndClose()
    {
        // base.Close runs after the leave request coroutine finishes, whatever its outcome.
        yield return StartCoroutine(OffRoleNet(SingletonMonoBehaviour<RoleManager>.instance.RoleId));

        base.Close();
    }
    void AddBtnClickHandler(GameObject go)
    {
        int index = (int)UIEventListener.Get(go).parameter;
        selectdIndex = index;

        SelectFriendPanel.UIInitData initdata = new SelectFriendPanel.UIInitData();
        initdata.MultitermSelectCallBack = (roleId) =>
        {
            InvitationRoleHandler(roleId);
        };
        initdata.type = SelectFriendPanel.UIType.RoomBoatPlayers;
        // Keeps the local role out of the friend list it can invite.
        initdata.exceptList = new long[] { SingletonMonoBehaviour<RoleManager>.instance.RoleId };
        initdata.title = Singleton<StringTableReader>.instance.GetItem("SailBoat");
        SingletonBehaviour<UIManager>.instance.AddPanelAsync<SelectFriendPanel.UIInitData>(UIPath.SelectFriendPanel, new UIData<SelectFriendPanel.UIInitData>(initdata));
    }
    void COSExitRoomNoti(COSExitRoomNoti noti)
    {
        // An exit only matters for a seated role; the seat is cleared before CheckDriverOff so the
        // state is current if the panel closes.
        int index = System.Array.IndexOf(players, noti.nRoleID);
        if (index != -1)
        {
            OnPlayer(index, 0);
            CheckDriverOff(noti.nRoleID);
        }
    }
    void InvitationRoleHandler(long[] roleId)
    {
        StartCoroutine(InvitationRoleNet(roleId));
    }
    IEnumerator InvitationRoleNet(long[] roleId)
    {
        GASDoActionReq req = new GASDoActionReq();
        req.actionID = ActionID.ACTION_BOAT_ROOM_INVITE;
        // All selected ids go in one invite request.
        req.arr64Params.AddRange(roleId);
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        var net = new WaitForResp<GASDoActionReq, GASDoActionResp>(req);

        yield return StartCoroutine(net);
    }
    void CheckDriverOff(long roleId)
    {
        // When the driver leaves, the panel closes for every member; only the members who are not
        // the driver see the CaptainLevelTips message.
        if (roleId == drvierId)
        {
            if (drvierId != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                Singleton<MessageBoxManager>.instance.ShowMessageKey("CaptainLevelTips");
            }
            base.Close();
        }
    }
    void GASDoActionNoti(GASDoActionNoti noti)
    {
        int index = -1;
        switch (noti.actionID)
        {
            case ActionID.ACTION_BOAT_ROOM_ON:
                // Applied only when the list contains the local role. Ids are copied into seats
                // from index 0 in list order, and seats beyond the list count keep their old
                // values.
                if (noti.arr64Params.IndexOf(SingletonMonoBehaviour<RoleManager>.instance.RoleId) != -1)
                {
                    for (int i = 0; i < noti.arr64Params.Count; i++)
                    {
                        OnPlayer(i, noti.arr64Params[i]);
                    }
                }
                break;
            case ActionID.ACTION_BOAT_ROOM_OFF:
                index = System.Array.IndexOf(players, noti.nRoleID);
                if (index != -1)
                {
                    OnPlayer(index, 0);
                    CheckDriverOff(noti.nRoleID);
                }
                break;
            case ActionID.ACTION_BOAT_ROOM_KICK:
                {
                    // Each kicked id that is seated is cleared; if the local role is among them,
                    // the player sees KickByCaptain and the panel closes.
                    for (int i = 0; i < noti.arr64Params.Count; i++)
                    {
                        index = System.Array.IndexOf(players, noti.arr64Params[i]);
                        if (index != -1)
                        {
                            OnPlayer(index, 0);
                        }
                        if (noti.arr64Params[i] == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                        {
                            Singleton<MessageBoxManager>.instance.ShowMessageKey("KickByCaptain");
                            base.Close();
                        }
                    }
                }
                break;
        }
    }
    void QuitBtnClickHandler(GameObject go)
    {
        int index = (int)UIEventListener.Get(go).parameter;
        selectdIndex = index;

        long roleid = players[index];
        string msg = string.Empty;
        // Your own seat gives a leave confirmation, with the captain variant when you are the
        // driver; any other seat gives a kick confirmation.
        if (roleid == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            if (roleid == drvierId)
                msg = Singleton<StringTableReader>.instance.GetItem("CaptainLevelConfirm");
            else
                msg = Singleton<StringTableReader>.instance.GetItem("LevelConfirm");
        }
        else
        {
            msg = Singleton<StringTableReader>.instance.GetItem("KickConfirm");
        }
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(msg, (result) =>
            {
                if (result == MessageBoxManager.Result.Ok)
                {
                    // players[index] is read when the box is confirmed, not when it was clicked,
                    // so whoever sits in that seat at that moment is the target.
                    StartCoroutine(OffRoleNet(players[index]));
                }
            });
        sdolib.DebugerLog.Log("SendMessage" + index);
    }
    System.Collections.IEnumerator OffRoleNet(long roleId)
    {
        GASDoActionReq req = new GASDoActionReq();
        // Your own id sends OFF with no parameters; any other id sends KICK with the target in
        // arr64Params. In both cases nRoleID is the local role.
        if (roleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            req.actionID = ActionID.ACTION_BOAT_ROOM_OFF;
            req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        }
        else
        {
            req.actionID = ActionID.ACTION_BOAT_ROOM_KICK;
            req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
            req.arr64Params.Add(roleId);
        }
        var net = new WaitForResp<GASDoActionReq, GASDoActionResp>(req);

        yield return StartCoroutine(net);
    }
#region ui oper
    void Start()
    {
        // Shows the icon of the boat card item that starting the trip requires.
        NGUIUtil.SetUITexturePath(BoatCardTexture, StoreProxy.GetItemIconPath((uint)BoatCardId));
    }
    public void StartBoat()
    {
        // Without at least one boat card, the purchase panel opens and no begin request is sent.
        if (Singleton<ItemProxy>.instance.GetItemCountByItemID(BoatCardId, 0u) <= 0)
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel((uint)BoatCardId, null);
            return;
        }
        StartCoroutine(StartBoatNet());
    }
    IEnumerator StartBoatNet()
    {
        var net = new WaitForResp<GASDoActionReq, GASDoActionResp>(new GASDoActionReq()
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            actionID = ActionID.ACTION_BOAT_ROOM_BEGIN,
        });
        yield return StartCoroutine(net);
        // The panel closes immediately only when the begin request returned without error.
        if (net.error == null)
        {
            base.CloseRightNow();
        }
    }
    void OnPlayer(int index, long roleId)
    {
        // Stored first so later IndexOf lookups on players see this seat's new occupant.
        players[index] = roleId;

        GameObject go = postions[index];
        UILabel nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "NameLabel");
        UILabel levelLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "LevelLabel");
        UITexture phto = GameUtils.GetComponentInChildrenByName<UITexture>(go, "PhotoTexture");
        GameObject addBtn = GameUtils.FindGameObjectInChildrenByName(go, "AddBtn");
        GameObject quitBtn = GameUtils.FindGameObjectInChildrenByName(go, "QuitBtn");
        GameObject namebg = GameUtils.FindGameObjectInChildrenByName(go, "namebg");
        if (quitBtn != null)
        {
            // The quit button is hidden on every update and shown again only for an occupied seat
            // while the local role is driver, so the driver also sees it on their own seat.
            Utility.Hide(quitBtn);
        }
        // For an empty seat the texts are cleared and the photo and name background are hidden.
        // The add button is shown only to the driver and is not hidden here for other players.
        if (roleId == 0)
        {
            nameLabel.text = string.Empty;
            levelLabel.text = string.Empty;
            phto.mainTexture = null;

            Utility.Hide(namebg);
            Utility.Hide(phto.gameObject);
            NGUIUtil.SetRoleLevel(levelLabel, roleId);
            NGUIUtil.SetRolePhotoIcon(phto, roleId);
            if (addBtn != null && drvierId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                Utility.Show(addBtn, true);
            }
        }
        else
        {
            NGUIUtil.SetRoleName(nameLabel, roleId);
            NGUIUtil.SetRoleLevel(levelLabel, roleId);
            NGUIUtil.SetRolePhotoIcon(phto, roleId);
            Utility.Show(phto.gameObject, true);
            Utility.Show(namebg, true);
            if (addBtn != null)
            {
                Utility.Hide(addBtn);
            }
            if (quitBtn != null && SingletonMonoBehaviour<RoleManager>.instance.RoleId == drvierId)
            {
                Utility.Show(quitBtn, true);
            }
        }
    }
    #endregion
}
