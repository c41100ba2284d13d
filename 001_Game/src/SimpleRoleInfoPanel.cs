/*
 * Popup that shows another player's public info above a column of action buttons. Awake collects
 * the table's ItemRender children as a fixed set of button renders. SetRoleInfo fills the labels
 * and builds currentTypeList from friend, relation, room and game state. UpdateTable then shows
 * one render per entry, labelled through GetTypeString and dispatched through
 * ItemRenderClickHandler to RoleInfoProxy. A guild lookup coroutine may append InvGuildJoin and
 * redraw the table when it finishes. Update closes the panel once the UI selection moves outside
 * it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

public class SimpleRoleInfoPanel : BasePanel, IRoleInfoProxy, IAvatarShowProxy
{
    /// <summary>
    /// Each value has a label in GetTypeString and an action in ItemRenderClickHandler, and it is
    /// stored as the click parameter of a render.
    /// </summary>
    public enum ClickBtnType
    {
        RoleInfo,
        Confession,
        AddFriend,
        DeleteFriend,
        AddBlankList,
        RemoveBlankList,
        PrivateChat,
        Track,
        Invite,
        Confession1,
        BFAddFriend,
        DeleteBf,
        InvGuildJoin,
        SetNickName,//小调查员副本房间设置昵称  
        JoinRoom,    //婚礼房间里，新人邀请客人
        Transfer
    }
    private RoleInfoProxy proxy;
    public GameObject TextInfo;
    /// <summary>
    /// Table children whose names start with ItemRender, in child order. Their count caps how many
    /// actions can be shown.
    /// </summary>
    private GameObject[] renders;
    public UILabel nickLabel;
    public UILabel levelLabel;
    public UILabel guildLabel;
    public UILabel IdLabel;
    public UITable table;
    public UILabel onLineLabel;
    /// <summary>
    /// Kept for GetTypeString, whose JoinRoom label depends on the target's room role and gender.
    /// </summary>
    private PlayerPublicInfo roleInfo;
    protected Vector3 mPos;
    public Camera uiCamera;
    public Transform root;

    [NonSerialized]
    private GameObject mSelection;

    /// <summary>
    /// Actions in display order; entry j is drawn on renders[j].
    /// </summary>
    private List<ClickBtnType> currentTypeList = new List<ClickBtnType>();

    /// <summary>
    /// 记录长宽
    /// </summary>
    protected Vector3 mSize = Vector3.zero;

    /// <summary>
    /// Adds the RoleInfoProxy that every action calls. The renders are hidden until UpdateTable
    /// shows the ones in use.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        this.proxy = base.gameObject.AddComponent<RoleInfoProxy>();
        this.root = GameUtils.FindGameObjectInChildrenByName(base.gameObject, "root").transform;
        List<GameObject> list = new List<GameObject>();
        for (int i = 0; i < this.table.transform.childCount; i++)
        {
            Transform transform = this.table.transform.GetChild(i);
            if (transform.name.StartsWith("ItemRender"))
            {
                list.Add(transform.gameObject);
                Utility.Hide(transform.gameObject);
            }
        }
        this.renders = list.ToArray();
    }
    /// <summary>
    /// Turns an action into its string-table label. For JoinRoom in a wedding room, a target with
    /// no observer detail gets AskGuest, and any other target gets the groomsman or bridesmaid text
    /// by gender. Outside a wedding room, JoinRoom gets add_room.
    /// </summary>
    private string GetTypeString(ClickBtnType type)
    {
        switch (type)
        {
            case ClickBtnType.RoleInfo:
                return Singleton<StringTableReader>.instance.GetItem("guildproxy_5");
            case ClickBtnType.Confession:
                return Singleton<StringTableReader>.instance.GetItem("confession");
            case SimpleRoleInfoPanel.ClickBtnType.Confession1:
                return Singleton<StringTableReader>.instance.GetItem("deluxe_confession");
            case ClickBtnType.AddFriend:
                return Singleton<StringTableReader>.instance.GetItem("add_friend");
            case ClickBtnType.DeleteFriend:
                return Singleton<StringTableReader>.instance.GetItem("remove_friend");
            case ClickBtnType.AddBlankList:
                return Singleton<StringTableReader>.instance.GetItem("add_blacklist");
            case ClickBtnType.RemoveBlankList:
                return Singleton<StringTableReader>.instance.GetItem("remove_blacklist");
            case ClickBtnType.PrivateChat:
                return Singleton<StringTableReader>.instance.GetItem("Private");
            case ClickBtnType.Track:
                return Singleton<StringTableReader>.instance.GetItem("track");
            case ClickBtnType.Invite:
                return Singleton<StringTableReader>.instance.GetItem("Invite");
            case ClickBtnType.BFAddFriend:
                return Singleton<StringTableReader>.instance.GetItem("bf_addfriend");
            case ClickBtnType.DeleteBf:
                return Singleton<StringTableReader>.instance.GetItem("bf_delete");
            case ClickBtnType.InvGuildJoin:
                return Singleton<StringTableReader>.instance.GetItem("InvGuildJoin");
            case ClickBtnType.SetNickName:
                return Singleton<StringTableReader>.instance.GetItem("SetNickName");
            case ClickBtnType.Transfer:
                return Singleton<StringTableReader>.instance.GetItem("transfer");
            case ClickBtnType.JoinRoom:
                if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo != null)
                {
                    if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo is WeddingRoomInfo)
                    {
                        //观礼宾客
                        if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.GetRoleRoomDetailInObserver(roleInfo.RoleID) == null)
                        {
                            return Singleton<StringTableReader>.instance.GetItem("AskGuest");
                        }
                        else // 伴郎或者伴娘
                        {
                            if (roleInfo.Gender == GenderPolicy.MALE)
                            {
                                return Singleton<StringTableReader>.instance.GetItem("AskGroomsman");
                            }
                            else
                            {
                                return Singleton<StringTableReader>.instance.GetItem("AskBridesmaid");
                            }
                        }
                    }
                    else
                    {
                        return Singleton<StringTableReader>.instance.GetItem("add_room");
                    }
                }
                else
                {
                    return Singleton<StringTableReader>.instance.GetItem("add_room");
                }

            default:
                // Every named member has a case, so only a value outside the enum reaches this
                // line and shows its raw text.
                return type.ToString();
        }
    }

    /// <summary>
    /// Reads the action stored as the listener parameter by UpdateTable. Adding and removing a
    /// friend share one proxy call, and so do the two blacklist actions, so the direction is not
    /// passed from here.
    /// </summary>
    private  void ItemRenderClickHandler(GameObject go)
    {
        ClickBtnType type = (ClickBtnType)UIEventListener.Get(go).parameter;
        switch (type)
        {
            case ClickBtnType.RoleInfo:
                this.proxy.ShowRoleInfo();
                break;
            case ClickBtnType.Confession:
                this.proxy.ShowConfession(FriendManager.NormalConfessionCardId);
                break;
            case SimpleRoleInfoPanel.ClickBtnType.Confession1:
                this.proxy.ShowConfession(FriendManager.LuxuryConfessionCardId);
                break;
            case ClickBtnType.AddFriend:
                this.proxy.FriendShip();
                break;
            case ClickBtnType.DeleteFriend:
                this.proxy.FriendShip();
                break;
            case ClickBtnType.AddBlankList:
                this.proxy.BlankListBtn();
                break;
            case ClickBtnType.RemoveBlankList:
                this.proxy.BlankListBtn();
                break;
            case ClickBtnType.PrivateChat:
                this.proxy.PrivateChat();
                break;
            case ClickBtnType.Track:
                {
                    // Tracking needs both packages; if either check fails, the method returns and
                    // the panel stays open.
                    if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.Song))
                    {
                        return;
                    }
                    if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
                    {
                        return;
                    }
                    this.proxy.TrackRoom();
                    this.Close();
                    break;
                }
            case ClickBtnType.Invite:
                this.proxy.TrackRoom();
                this.Close();
                break;
            case ClickBtnType.BFAddFriend:
                // The bottle-friend actions share DeleteBF and differ only in the argument, 0 to
                // add and 1 to delete.
                this.proxy.DeleteBF(0);
                break;
            case ClickBtnType.DeleteBf:
                this.proxy.DeleteBF(1);
                break;
            case ClickBtnType.InvGuildJoin:
                this.proxy.InvGuildJoin();
                break;
            case ClickBtnType.SetNickName:
                this.proxy.SetNickName();
                break;
            case SimpleRoleInfoPanel.ClickBtnType.JoinRoom:
                this.proxy.AddInRoom();
                this.Close();
                break;
            case SimpleRoleInfoPanel.ClickBtnType.Transfer:
                this.proxy.Transfer();
                break;
        }
    }


    private void Start()
    {
    }

    /// <summary>
    /// Records the current selection for Update and hides the gender icon, which only the
    /// bottle-friend overload turns on. It also resets the root transform.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        this.mSelection = UICamera.selectedObject;
        UISprite componentInChildrenByName = GameUtils.GetComponentInChildrenByName<UISprite>(base.gameObject, "Gender");
        componentInChildrenByName.gameObject.SetActive(false);
        GameObject gameObject = GameUtils.FindGameObjectInChildrenByName(base.gameObject, "root");
        if (gameObject != null)
        {
            CSTransform.Reset(gameObject.transform);
        }
    }


    public void Clear()
    {

    }

    /// <summary>
    /// Waits for GuildProxy to fill refData. Null data means the player has no guild: the unjoin
    /// text is shown, and InvGuildJoin is appended when the viewer has invite power. The table is
    /// redrawn in both cases, and the appended entry appears only if a render slot is free.
    /// </summary>
    private IEnumerator GetGuildInfo(long roleId)
    {
        RefData<RALSAVO.GuildInfo> refData = new RefData<RALSAVO.GuildInfo>();
        yield return StartCoroutine(Singleton<GuildProxy>.instance.GetRoleGuildInfo(roleId, refData));
        if (refData.data != null)
        {
            this.guildLabel.text = refData.data.guildName;
        }
        else
        {

            if (Singleton<GuildProxy>.instance.GetInvGuildPower())
            {
                currentTypeList.Add(ClickBtnType.InvGuildJoin);
            }
            this.guildLabel.text = Singleton<StringTableReader>.instance.GetItem("unjoin");
        }
        UpdateTable();
        yield break;
    }

    /// <summary>
    /// Viewing oneself gives only RoleInfo. For example, viewing a friend while having no lover,
    /// outside a waiting room, with no relation and not blacklisted gives RoleInfo, Confession,
    /// PrivateChat, DeleteFriend, Transfer, Track and AddBlankList, which is seven entries.
    /// </summary>
    public void SetRoleInfo(PlayerPublicInfo info)
    {
        this.roleInfo = info;
        this.guildLabel.text = string.Empty;
        this.nickLabel.text = info.Nick;
        this.levelLabel.text = info.LevelString;
        this.IdLabel.text = string.Format("{0}", info.RoleID.ToString("X"));
        StartCoroutine(this.GetGuildInfo(info.RoleID));
        this.IdLabel.text = info.RoleIdString;
        UITexture componentInChildrenByName = GameUtils.GetComponentInChildrenByName<UITexture>(base.gameObject, "PhotoIcon");
        NGUIUtil.SetRolePhotoIcon(componentInChildrenByName, info.RoleID, string.Empty);
        this.currentTypeList.Clear();
        this.currentTypeList.Add(ClickBtnType.RoleInfo);
        if (!this.proxy.IsMySelf(info.RoleID))
        {
            // Confession is offered only when the viewer has no lover and the target is a friend.
            if (SingletonMonoBehaviour<FriendManager>.instance.lover == null && SingletonMonoBehaviour<FriendManager>.instance.isFriend(info.RoleID))
            {
                this.currentTypeList.Add(ClickBtnType.Confession);
            }
            this.currentTypeList.Add(ClickBtnType.PrivateChat);
            if (SingletonMonoBehaviour<FriendManager>.instance.isFriend(info.RoleID))
            {
                this.currentTypeList.Add(ClickBtnType.DeleteFriend);
            }
            else
            {
                this.currentTypeList.Add(ClickBtnType.AddFriend);
            }
            //show  transfer
            this.currentTypeList.Add(ClickBtnType.Transfer);
            
            if (SingletonMonoBehaviour<FriendManager>.instance.HasRelation(info.RoleID))
            {
                
                currentTypeList.Add(ClickBtnType.SetNickName);
            }
            // In a wedding room, JoinRoom is added only when the viewer is the bride or the groom.
            // Other waiting rooms add Invite, and outside a waiting room Track is added.
            if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom)
            {
                if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo is WeddingRoomInfo)
                {

                    WeddingRoomInfo weddingRoomInfo = (WeddingRoomInfo)SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
                    if (weddingRoomInfo.brideRoleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId ||
                        weddingRoomInfo.groomRoleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                    {
                        currentTypeList.Add(ClickBtnType.JoinRoom);
                    }
                }
                else
                {
                this.currentTypeList.Add(ClickBtnType.Invite);
            }
            }
            else
            {
                this.currentTypeList.Add(ClickBtnType.Track);
            }
            // The blacklist toggle is added only while fewer than eight actions are listed, so a
            // list already holding eight ends without it.
            if (this.currentTypeList.Count < 8)
            {
                if (SingletonMonoBehaviour<FriendManager>.instance.isBlankList(info.RoleID))
                {
                    this.currentTypeList.Add(ClickBtnType.RemoveBlankList);
                }
                else
                {
                    this.currentTypeList.Add(ClickBtnType.AddBlankList);
                }
            }
        }
        // The online colour is colors[0] and the offline colour is colors[1], both taken from the
        // ColorStorage on the label.
        ColorStorage componentByTemplate = this.onLineLabel.GetComponent<ColorStorage>();
        if (info.Online)
        {
            this.onLineLabel.color = componentByTemplate.colors[0];
        }
        else
        {
            this.onLineLabel.color = componentByTemplate.colors[1];
        }
        this.onLineLabel.text = info.RolePositionStr;
        this.UpdateTable();
    }

    /// <summary>
    /// Hides every render, then shows the first entries up to the render count. onClick is assigned
    /// rather than added, so repeated redraws do not stack handlers. Reposition packs the visible
    /// renders.
    /// </summary>
    private void UpdateTable()
    {
        GameObject[] array = this.renders;
        for (int i = 0; i < array.Length; i++)
        {
            GameObject obj = array[i];
            Utility.Hide(obj.gameObject);
        }
        for (int j = 0; j < this.currentTypeList.Count; j++)
        {
            ClickBtnType type = this.currentTypeList[j];
            if (this.renders.Length > j)
            {
                GameObject gameObject = this.renders[j];
                UILabel componentInChildrenByName = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "Label");
                componentInChildrenByName.text = this.GetTypeString(type);
                UIEventListener.Get(gameObject).onClick = new UIEventListener.VoidDelegate(this.ItemRenderClickHandler);
                UIEventListener.Get(gameObject).parameter = type;
                Utility.Show(gameObject, true);
            }
        }
        this.table.Reposition();
    }

    /// <summary>
    /// Sets the proxy's role id without a refresh and shows the gender icon. A gender other than
    /// male or female keeps the previous sprite. Only the two bottle-friend actions are listed.
    /// </summary>
    public void SetRoleInfo(BottleFriendVO friendvo)
    {
        this.proxy.SetRoleIdWithoutRefresh(friendvo.RoleId);
        UISprite componentInChildrenByName = GameUtils.GetComponentInChildrenByName<UISprite>(base.gameObject, "Gender");
        componentInChildrenByName.gameObject.SetActive(true);
        if (friendvo.gender == GenderPolicy.FEMALE)
        {
            componentInChildrenByName.spriteName = "gender_femaleicon";
        }
        else if (friendvo.gender == GenderPolicy.MALE)
        {
            componentInChildrenByName.spriteName = "gender Maleicon";
        }
        this.currentTypeList.Clear();
        this.currentTypeList.Add(ClickBtnType.BFAddFriend);
        this.currentTypeList.Add(ClickBtnType.DeleteBf);
        this.UpdateTable();
    }

    public void SetAvatar(List<uint> avaList)
    {
    }

    /// <summary>
    /// Stays open while the selection is this panel or one of its children. Any other selection
    /// that differs from the one recorded in OnEnable clears the record and closes the panel.
    /// </summary>
    private void Update()
    {
        if (UICamera.selectedObject != null && NGUITools.IsChild(base.gameObject.transform, UICamera.selectedObject.transform))
        {
            return;
        }
        if (this.mSelection != UICamera.selectedObject)
        {
            this.mSelection = null;
            this.Close();
        }
    }

}
