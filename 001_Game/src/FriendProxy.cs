/*
 * Runs the friend and chat UI. It fills the view with the relations, channel-idle players and
 * social-network friends, and tracks the friend whose private chat is open. Start subscribes to
 * the relation and chat events and adds the relation list to the view. OnEnable reloads the idle
 * players, the social-network friends, the bottle queue and the friend list each time the proxy is
 * enabled. Chat, gift and history actions apply to currentChatFriend and do nothing while it is
 * null.
 */
using sdolib;
using RALSAVO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FriendProxy : BaseProxy<IFriendProxy>
{
    /// <summary>
    /// Can differ from currentSelectFriend. SetCurrentFriend puts the manager's own friend object
    /// here when the role is a friend.
    /// </summary>
    public RelationVO currentChatFriend;
    public RelationVO currentSelectFriend;
    public MailVO currentMail;
    private List<ChannelIdleVO> channelIdles = new List<ChannelIdleVO>();
    private List<FaceBookFriendVO> faceBookFriends = new List<FaceBookFriendVO>();
    public FriendProxy() { }

    /// <summary>
    /// Opens a chat with the role id carried in data: the role is fetched as a playmate, selected,
    /// added to the view and shown.
    /// </summary>
    private void InitData(UIData<long> data)
    {
        StartCoroutine(GetPlaymeta(data.data));
    }

    private IEnumerator GetPlaymeta(long roleId)
    {
        RefData<PlaymateVO> getPlaymate = new RefData<PlaymateVO>();
        yield return StartCoroutine(FriendManager.instance.GetPlaymateVO(roleId, getPlaymate));
        PlaymateVO playMate = getPlaymate.data;
        SetCurrentFriend(playMate);
        view.AddFriend(playMate);
        view.ShowChatFriend();
    }

    void Start()
    {

        if (FriendManager.instance != null)
        {
            observer.Add(FriendManager.instance.OnRelationLoadAction, AddFriendList);
            observer.Add<RelationVO>(FriendManager.instance.OnFriendShipChangedAction, UpdateFriend);
            observer.Add<RelationVO>(FriendManager.instance.OnAddRelationAction, view.AddFriend);
            observer.Add<RelationVO>(FriendManager.instance.OnRemoveRelationAction, view.DeleteFriend);
        }
        observer.Add<ChatVO>(ChatManager.instance.OnGotNewMessageAction, GotNewMessageHandler);

        AddFriendList();
    }

    /// <summary>
    /// A relation change is applied both to the relation entry and to any channel-idle entry for
    /// the same role, since the view can list one role twice.
    /// </summary>
    private void UpdateFriend(RelationVO rela)
    {
        view.UpdateFriend(rela);
        foreach (var friend in channelIdles)
        {
            if (friend.RoleId == rela.RoleId)
            {
                view.UpdateFriend(friend);
            }
        }
    }

    private void AddSystemChat()
    {
        ChatVO[] chats = ChatManager.instance.GetAllSystemChatList();
        foreach (ChatVO chat in chats)
        {
            view.AddChat(chat);
        }
    }

    private void MailChangeHandler()
    {
        view.ClearMails();
        foreach (var mail in ChatManager.instance.GetAllMails())
        {
            view.AddMail(mail);
        }
    }

    private void DeleteFriend(FriendVO friend)
    {
        view.DeleteFriend(friend);
    }

    private void AddFriend(FriendVO friend)
    {
        view.AddFriend(friend);
    }

    /// <summary>
    /// System messages are always shown. Private messages are shown only when the open friend is
    /// either the sender or the receiver.
    /// </summary>
    private void GotNewMessageHandler(ChatVO chat)
    {
        if (chat.isSystem)
        {
            view.AddChat(chat);
        }

        if (currentChatFriend == null) return;
        if (chat.isPrivate && (chat.RoleId == currentChatFriend.RoleId || chat.DestId == currentChatFriend.RoleId))
            view.AddChat(chat);
    }

    /// <summary>
    /// The KIKI NPC is added first, ahead of the stored relations.
    /// </summary>
    private void AddFriendList()
    {

        view.AddFriend(FriendManager.instance.GetNPC(SystemNPC.NPCType.KIKI));
        RelationVO[] friends = FriendManager.instance.GetAllRelations();
        foreach (RelationVO friend in friends)
        {
            view.AddFriend(friend);
        }
    }

    public void AddFriend(long roleId)
    {
        RALSAVO.RLSAddFriendReq req = new RALSAVO.RLSAddFriendReq();
        req.addDestType = RALSAVO.AddDestType.ADD_DEST_TYPE_ADD_ROLE;
        req.addeeID = roleId;
        WaitForResp<RALSAVO.RLSAddFriendReq, RALSAVO.RLSAddFriendResp> net = new WaitForResp<RALSAVO.RLSAddFriendReq, RALSAVO.RLSAddFriendResp>(req);
    }

    private void LoadChannelIdlePlayers()
    {
        StartCoroutine(LoadChannelIdlePlayersNet());
    }


    private void LoadFaceBookFriend()
    {
        if (SDKManager.IsSupportFacebookFriendList())
        {
            StartCoroutine(LoadFaceBookFriendsNet());
        }
    }


    
    IEnumerator LoadFaceBookFriendsNet()
    {

        WaitForGetFaceBookMessage net = new WaitForGetFaceBookMessage();
        yield return StartCoroutine(net);
        if (net.ErrorCode == 0)
        {
            foreach (FaceBookFriendVO friend in faceBookFriends)
            {
                view.DeleteFriend(friend);
            }

            // Entries from an earlier load are removed from the view first, so each load redraws
            // the social-network friends.
            foreach (FaceBookFriendVO temp in net.friends)
            {

                view.AddFriend(temp);
                faceBookFriends.Add(temp);
            }
        }

    }

    IEnumerator LoadChannelIdlePlayersNet()
    {
        // The old idle entries are removed before the request, so after a failed request the list
        // stays empty.
        foreach (ChannelIdleVO friend in channelIdles)
        {
            view.DeleteFriend(friend);
        }
        channelIdles.Clear();

        COSGetChannelIdlePlayersReq req = new COSGetChannelIdlePlayersReq();
        req.nRoleID = MyRoleId;
        WaitForResp<COSGetChannelIdlePlayersReq, COSGetChannelIdlePlayersResp> net = new WaitForResp<COSGetChannelIdlePlayersReq, COSGetChannelIdlePlayersResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            COSGetChannelIdlePlayersResp resp = net.resp;
            foreach (RoleChannelIdleInfo roleInfo in resp.arrRoleChannelIdleInfo)
            {
                // The player's own role is left out of the idle list.
                if (roleInfo.nRoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                {
                    ChannelIdleVO friend = new ChannelIdleVO();
                    friend.RoleId = roleInfo.nRoleID;
                    friend.roleInfo = roleInfo;
                    view.AddFriend(friend);
                    channelIdles.Add(friend);
                }
            }
        }
    }

    public void LoadHistroyPrivateChat()
    {
        ChatManager.instance.LoadPlayerHistroyChat(currentChatFriend.RoleId);
    }

    public void OpenAddFriend()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SearchFriendPanel);
        if (Singleton<GuideProxy>.instance.curType == GuideType.GetFriend) Singleton<GuideProxy>.instance.task_GetFriend(GuideStep.Step_1);
    }

    public void OpenNeighbours()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.NeighboursPanel);
    }

    public void OpenPersonalSpace()
    {

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.AddFriendRecordPanel);

        
    }

    void OnEnable()
    {
        LoadChannelIdlePlayers();
        if (SDKManager.IsSupportFacebook() && SDKManager.IsSupportFacebookFriendList())
        {
            LoadFaceBookFriend();
        }
        Singleton<MessengerBottleProxy>.instance.BottleQueue.Begin(ShowBottleQueue.OperateType.Reply);
        StartCoroutine(FriendManager.instance.LoadFriends(FriendType.FRIEND_ALL));
    }

    /// <summary>
    /// Selecting an NPC opens its panel before the equality and null checks, so selecting the
    /// current NPC again still opens the panel. For a real friend the chat target becomes the
    /// manager's friend object, while the selection keeps the object passed in.
    /// </summary>
    public void SetCurrentFriend(RelationVO friend)
    {
        if (friend is SystemNPC)
        {
            TalkToNPC((SystemNPC)friend);
        }

        if (currentChatFriend == friend) return;
        if (friend == null) return;

        view.ClearChats();
        currentSelectFriend = friend;
        if (FriendManager.instance.isFriend(friend.RoleId))
            currentChatFriend = FriendManager.instance.GetFriendVO(friend.RoleId);
        else
            currentChatFriend = currentSelectFriend;

        if (friend is FriendVO || friend is BottleFriendVO)
        {
            UpdateChatHistroy(friend);
        }
        else
        {
            UpdateChatHistroy(friend);
        }
    }

    /// <summary>
    /// Marks the friend's messages as read and shows the cached ones. With 10 or fewer cached
    /// messages, older history is also requested from the manager.
    /// </summary>
    private void UpdateChatHistroy(RelationVO friend)
    {
        ChatVO[] chats = ChatManager.instance.GetPrivateChatList(friend.RoleId);
        ChatManager.instance.ReadMessage(friend.RoleId);
        if (chats.Length <= 10)
        {
            ChatManager.instance.LoadPlayerHistroyChat(friend.RoleId);
        }
        foreach (ChatVO chat in chats)
        {
            view.AddChat(chat);
        }
    }

    public void TalkToNPC(SystemNPC npc)
    {
        if (npc.npcType == SystemNPC.NPCType.KIKI)
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WeiliSchoolPanel);
        }
    }



    public void SendChatMessageToPlayer(string message)
    {
        if (currentChatFriend == null) return;

        if (currentChatFriend is SystemNPC) return;

        RALSAVO.CHSCenterMultiCastChatReq req = new RALSAVO.CHSCenterMultiCastChatReq();
        req.multiType = RALSAVO.ChatType.CHAT_TYPE_SINGLE;
        req.destRoleIDList.Add(currentChatFriend.RoleId);
        req.content = message;
        req.roleID = MyRoleId;

        currentChatFriend.chatTime = TimeManager.instance.GetServerTick();
        WaitForResp<RALSAVO.CHSCenterMultiCastChatReq, RALSAVO.CHSCenterMultiCastChatResp> net = new WaitForResp<RALSAVO.CHSCenterMultiCastChatReq, RALSAVO.CHSCenterMultiCastChatResp>(req);
    }
    //发送语音
    public void SendChatMessageToPlayer(byte[] datas, int time)
    {
        if (currentChatFriend == null) return;

        // Only a FriendVO target gets a request built and its chat time updated.
        if (currentChatFriend is FriendVO)
        {
            RALSAVO.CHSCenterMultiCastChatReq req = new RALSAVO.CHSCenterMultiCastChatReq();
            req.multiType = RALSAVO.ChatType.CHAT_TYPE_SINGLE;
            req.destRoleIDList.Add(currentChatFriend.RoleId);
            req.roleID = MyRoleId;
            currentChatFriend.chatTime = TimeManager.instance.GetServerTick();
        }
    }
    public void ClearFriendChat()
    {
        if (currentChatFriend == null) return;

        ChatManager.instance.ClearMessage(currentChatFriend.RoleId);
    }

    public void AddIntimacy()
    {
        if (currentChatFriend == null) return;

        FriendManager.instance.GiveGiftToFriend(currentChatFriend.RoleId);
    }

    public void ShowRoleInfo(long roleId)
    {
        SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(roleId, SourceChannel.SOURCE_CHANNEL_FRIEND);
    }

    public void ShowBottleFriendInfo(BottleFriendVO friend)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.SimpleRoleInfoPanel, (go) =>
        {
            SimpleRoleInfoPanel role = go.GetComponent<SimpleRoleInfoPanel>();
            role.SetRoleInfo(friend);
        });
    }

    /// <summary>
    /// The mail is recorded as current before the detail loads, which lets LoadMailNet tell whether
    /// the user moved to another mail in the meantime.
    /// </summary>
    public void LoadMail(MailVO mailvo)
    {
        currentMail = mailvo;
        StartCoroutine(LoadMailNet(mailvo));
    }

    IEnumerator LoadMailNet(MailVO mailvo)
    {
        yield return StartCoroutine(ChatManager.instance.LoadMailDetail(mailvo));
        // A detail that finishes after another mail was opened is not shown.
        if (mailvo.mailDetail.nMailID == currentMail.mailDetail.nMailID)
        {
            view.ShowMail(currentMail);
        }
    }

    public void GetPrize()
    {
        StartCoroutine(GetMailDetail());
    }

    public void GetAllPrize() { }

    /// <summary>
    /// Receives the current mail and then redraws it to show the result. Without a current mail it
    /// does nothing.
    /// </summary>
    private IEnumerator GetMailDetail()
    {
        if (currentMail != null)
        {
            yield return StartCoroutine(ChatManager.instance.ReceiveMail(currentMail));
            view.ShowMail(currentMail);
        }
    }

}
