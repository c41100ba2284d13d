using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using RALSAVO;

/// <summary>
/// Keeps the chats of the session (channel, system, private and question chats), the private-chat
/// partners and their unread counts, the channels the player hides, and the horn skin chosen for
/// each horn card, and tells the chat views when a chat comes or goes.
/// </summary>
public class ChatManager : SingletonMonoBehaviour<ChatManager>
{
    // Older chats are dropped past this count.
    private const int MaxChatCount = 200;
    private const string ChatFilterKey = "ChatFilters";
    private const string HornSkinKey = "HornSpeakerCardSkin_";

    public List<Action<ChatVO>> OnGotNewMessageAction = new List<Action<ChatVO>>();
    public List<Action<ChatVO>> OnRemoveMessageAction = new List<Action<ChatVO>>();
    public List<Action> OnChatFilterChangeAction = new List<Action>();
    public List<Action<PrivateChatRoleVO>> OnPrivateChatRoleAction = new List<Action<PrivateChatRoleVO>>();
    public List<Action> OnPrivateChatRoleUpdateAction = new List<Action>();
    public List<Action<BarrageData>> OnBarrageAction = new List<Action<BarrageData>>();
    public List<Action> OnAutoHornSendAction = new List<Action>();

    /// <summary>
    /// The automatic horn: a message broadcast again and again, one speaker card each time.
    /// </summary>
    public AutoHornVO CurrentAutoHorn = new AutoHornVO();
    private float m_NextAutoHornTime;

    private List<ChatVO> m_Chats = new List<ChatVO>();

    protected override void Awake()
    {
        base.Awake();
        // The chat buttons of the menus and the chat box open the full-screen chat through this event.
        Singleton<EventManager>.instance.showChatPanel = () => SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChatPanel);
    }
    private List<PrivateChatRoleVO> m_PrivateChatRoles = new List<PrivateChatRoleVO>();
    private List<MailVO> m_Mails = new List<MailVO>();
    private ChatFilter[] m_ChatFilters;
    private string m_LastChatMessage = string.Empty;

    /// <summary>
    /// The channels the player hides; kept in the player prefs.
    /// </summary>
    public ChatFilter[] ChatFilters
    {
        get
        {
            if (m_ChatFilters == null)
            {
                var filters = new List<ChatFilter>();
                foreach (string s in PlayerPrefs.GetString(ChatFilterKey, string.Empty).Split(','))
                {
                    int value;
                    if (int.TryParse(s, out value))
                    {
                        filters.Add((ChatFilter)value);
                    }
                }
                m_ChatFilters = filters.ToArray();
            }
            return m_ChatFilters;
        }
        set
        {
            m_ChatFilters = value ?? new ChatFilter[0];
            PlayerPrefs.SetString(ChatFilterKey, string.Join(",", Array.ConvertAll(m_ChatFilters, f => ((int)f).ToString())));
            WeakAction.Execute(OnChatFilterChangeAction);
        }
    }

    public bool ChatIsNotInFilter(ChatVO chat)
    {
        return Array.IndexOf(ChatFilters, chat.chatFilter) == -1;
    }

    public void Clear()
    {
        m_Chats.Clear();
        m_PrivateChatRoles.Clear();
        m_Mails.Clear();
        m_LastChatMessage = string.Empty;
    }

    /// <summary>
    /// The last count chats, oldest first.
    /// </summary>
    public ChatVO[] GetAllChats(int count)
    {
        int start = Mathf.Max(0, m_Chats.Count - count);
        return m_Chats.GetRange(start, m_Chats.Count - start).ToArray();
    }

    public ChatVO[] GetAllSystemChatList()
    {
        return m_Chats.FindAll(c => c.isSystem).ToArray();
    }

    public ChatVO[] GetPrivateChatList(long roleId)
    {
        return m_Chats.FindAll(c => c.isPrivate && (c.RoleId == roleId || c.DestId == roleId)).ToArray();
    }

    public ChatVO GetChatVO(int chatId)
    {
        return m_Chats.Find(c => c.ChatId == chatId);
    }

    public string GetLastChatMessage()
    {
        return m_LastChatMessage;
    }

    private void AddChat(ChatVO chat)
    {
        m_Chats.Add(chat);
        if (chat.isPrivate)
        {
            long partner = chat.isSelf ? chat.DestId : chat.RoleId;
            PrivateChatRoleVO role = GetPrivateChatRole(partner);
            role.chatTime = chat.timestamp;
            if (!chat.isSelf)
            {
                role.unReadMessageCount++;
            }
            WeakAction.Execute(OnPrivateChatRoleUpdateAction);
        }
        WeakAction.Execute(OnGotNewMessageAction, chat);
        while (m_Chats.Count > MaxChatCount)
        {
            ChatVO old = m_Chats[0];
            m_Chats.RemoveAt(0);
            WeakAction.Execute(OnRemoveMessageAction, old);
        }
    }

    public void AddSystemMessage(string message)
    {
        ChatVO chat = new ChatVO();
        chat.type = ChatType.System;
        chat.message = message;
        AddChat(chat);
    }

    /// <summary>
    /// A chat the player said in his current room.
    /// </summary>
    public void AddMessage(string message)
    {
        ChatVO chat = NewChatFrom(SingletonMonoBehaviour<RoleManager>.instance.RoleId, message);
        chat.chatType = ChatType.CHT_CURRENT;
        m_LastChatMessage = message;
        AddChat(chat);
    }

    public void AddGuildMessage(string message, long roleId)
    {
        ChatVO chat = NewChatFrom(roleId, message);
        chat.chatType = ChatType.CHT_GUILD;
        AddChat(chat);
    }

    public void AddRoomMessage(string message, long roleId)
    {
        ChatVO chat = NewChatFrom(roleId, message);
        chat.chatType = ChatType.CHT_CURRENT;
        AddChat(chat);
    }

    /// <summary>
    /// A friend's help request shown as a chat line; returns its chat id.
    /// </summary>
    public int AddQuesionChat(string message, object data, long fromId)
    {
        QuestionChatVO chat = new QuestionChatVO();
        chat.message = message;
        chat.data = data;
        chat.RoleId = fromId;
        chat.DestId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        chat.chatType = ChatType.CHT_PRIVATE;
        AddChat(chat);
        return chat.ChatId;
    }

    private ChatVO NewChatFrom(long roleId, string message)
    {
        ChatVO chat = new ChatVO();
        chat.RoleId = roleId;
        chat.message = message;
        return chat;
    }

    public void RemoveChat(List<ChatVO> chats)
    {
        foreach (ChatVO chat in chats.ToArray())
        {
            if (m_Chats.Remove(chat))
            {
                WeakAction.Execute(OnRemoveMessageAction, chat);
            }
        }
    }

    /// <summary>
    /// Drops the private chats with a role.
    /// </summary>
    public void ClearMessage(long roleId)
    {
        RemoveChat(new List<ChatVO>(GetPrivateChatList(roleId)));
        PrivateChatRoleVO role = m_PrivateChatRoles.Find(r => r.roleId == roleId);
        if (role != null)
        {
            role.unReadMessageCount = 0;
            WeakAction.Execute(OnPrivateChatRoleUpdateAction);
        }
    }

    public void ReadMessage(long roleId)
    {
        PrivateChatRoleVO role = m_PrivateChatRoles.Find(r => r.roleId == roleId);
        if (role != null && role.unReadMessageCount != 0)
        {
            role.unReadMessageCount = 0;
            WeakAction.Execute(OnPrivateChatRoleUpdateAction);
        }
    }

    /// <summary>
    /// Private-chat partners, the latest chat first.
    /// </summary>
    public List<PrivateChatRoleVO> GetAllPrivateChatRoles()
    {
        var roles = new List<PrivateChatRoleVO>(m_PrivateChatRoles);
        roles.Sort((a, b) => b.chatTime.CompareTo(a.chatTime));
        return roles;
    }

    private PrivateChatRoleVO GetPrivateChatRole(long roleId)
    {
        PrivateChatRoleVO role = m_PrivateChatRoles.Find(r => r.roleId == roleId);
        if (role == null)
        {
            role = new PrivateChatRoleVO();
            role.roleId = roleId;
            role.chatTime = Singleton<TimeManager>.instance.GetServerSeconds();
            m_PrivateChatRoles.Add(role);
        }
        return role;
    }

    /// <summary>
    /// Opens a private chat with a role: he joins the partners and the chat views switch to him.
    /// </summary>
    public void PrivateChat(long roleId)
    {
        PrivateChatRoleVO role = GetPrivateChatRole(roleId);
        WeakAction.Execute(OnPrivateChatRoleUpdateAction);
        WeakAction.Execute(OnPrivateChatRoleAction, role);
    }

    public void DeletePriaveRole(long roleId)
    {
        ClearMessage(roleId);
        m_PrivateChatRoles.RemoveAll(r => r.roleId == roleId);
        WeakAction.Execute(OnPrivateChatRoleUpdateAction);
    }

    public int GetHornSpeakerCardIdSkin(uint itemId)
    {
        return PlayerPrefs.GetInt(HornSkinKey + itemId, 0);
    }

    public void SaveHornSpeakerCardIdSkin(uint itemId, int skin)
    {
        PlayerPrefs.SetInt(HornSkinKey + itemId, skin);
    }

    /// <summary>
    /// Prefab name of a horn's banner: the horn card's own banner (skin 0), or one of its skins.
    /// </summary>
    public static string GetChatSkinName(uint hornCardItemId, int skinId)
    {
        string name = ChatHornProxy.GetChatSkinName(hornCardItemId);
        return skinId == 0 ? name : name + "_" + skinId;
    }

    /// <summary>
    /// A click on a chat link "type*data": plays a voice message or shows a role's info.
    /// </summary>
    public static void RichTextClickHandler(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return;
        }
        string[] output = data.Split('*');
        if (output.Length < 2)
        {
            return;
        }
        switch ((ChatLinkType)int.Parse(output[0]))
        {
            case ChatLinkType.Record:
                instance.PlayRecord(int.Parse(output[1]));
                break;
            case ChatLinkType.RoleInfo:
                SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(long.Parse(output[1]), SourceChannel.Chat);
                break;
        }
    }

    /// <summary>
    /// Plays a voice message chat and marks it heard.
    /// </summary>
    public void PlayRecord(int chatId)
    {
        RecordChatVO record = GetChatVO(chatId) as RecordChatVO;
        if (record == null)
        {
            return;
        }
        record.readed = true;
        if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
        {
            SingletonBehaviour<GVoiceManager>.instance.TryPlayMesaageFile(record.guid);
        }
        else
        {
            // A record made without GVoice carries its clip's bytes as its file.
            SingletonBehaviour<MicroPhoneRecordManager>.instance.GetComponent<libSpeex.SpeexRecord>().PlayClipData(Convert.FromBase64String(record.guid));
        }
    }

    public uint GetCurrentBigSpeakerCardId()
    {
        return GetSpeakerCardId(item => item.isBigSpeaker);
    }

    public uint GetCurrentUltimateSpeakerCardId()
    {
        return GetSpeakerCardId(item => item.isUSpeaker);
    }

    /// <summary>
    /// The speaker card of a kind the player holds, or else the first card of that kind.
    /// </summary>
    private uint GetSpeakerCardId(Predicate<ItemData> kind)
    {
        uint first = 0;
        foreach (ItemData item in Singleton<ItemReader>.instance.GetTypeItem(ItemType.SPEAKER_CARD))
        {
            if (!kind(item))
            {
                continue;
            }
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)item.Id) > 0)
            {
                return item.Id;
            }
            if (first == 0)
            {
                first = item.Id;
            }
        }
        return first;
    }

    public void StartAutoHorn(string message, ChatType chatType, int count)
    {
        CurrentAutoHorn = new AutoHornVO();
        CurrentAutoHorn.chatType = chatType;
        CurrentAutoHorn.message = message;
        CurrentAutoHorn.count = 0;
        CurrentAutoHorn.totalCount = count;
        CurrentAutoHorn.isSending = true;
        m_NextAutoHornTime = Time.time;
    }

    public void PauseCurrentAutoHorn()
    {
        CurrentAutoHorn.pause = true;
    }

    /// <summary>
    /// Goes on with a new message and count more broadcasts.
    /// </summary>
    public void ResumeCurrentAutoHorn(string message, int count)
    {
        CurrentAutoHorn.message = message;
        CurrentAutoHorn.totalCount = CurrentAutoHorn.count + count;
        CurrentAutoHorn.pause = false;
    }

    public void StopCurrentAutoHorn()
    {
        CurrentAutoHorn.isSending = false;
        CurrentAutoHorn.pause = false;
        WeakAction.Execute(OnAutoHornSendAction);
    }

    void Update()
    {
        if (!CurrentAutoHorn.isSending || CurrentAutoHorn.pause || Time.time < m_NextAutoHornTime)
        {
            return;
        }
        m_NextAutoHornTime = Time.time + CurrentAutoHorn.SendRate;
        uint cardId = CurrentAutoHorn.chatType == ChatType.trump ? GetCurrentBigSpeakerCardId() : GetCurrentUltimateSpeakerCardId();
        var req = new CHSBroadCastChatReq();
        req.broadType = CurrentAutoHorn.chatType;
        req.content = CurrentAutoHorn.message;
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.isUseCard = 1;
        req.speakerCardID = (int)cardId;
        new WaitForResp<CHSBroadCastChatReq, CHSBroadCastChatResp>(req);
        CurrentAutoHorn.count++;
        if (CurrentAutoHorn.count >= CurrentAutoHorn.totalCount)
        {
            CurrentAutoHorn.isSending = false;
        }
        WeakAction.Execute(OnAutoHornSendAction);
    }

    /// <summary>
    /// Sends a private chat to a role; false when there is nothing to send.
    /// </summary>
    public bool SendChatMessageToServer(string message, long roleId)
    {
        if (string.IsNullOrEmpty(message))
        {
            return false;
        }
        var req = new CHSCenterMultiCastChatReq();
        req.multiType = ChatType.type_private;
        req.destRoleIDList.Add(roleId);
        req.content = message;
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        new WaitForResp<CHSCenterMultiCastChatReq, CHSCenterMultiCastChatResp>(req);
        m_LastChatMessage = message;
        return true;
    }

    /// <summary>
    /// Sends a chat to a channel: the current room, the guild and the city are multicast, any
    /// other channel is a horn broadcast paid with a speaker card.
    /// </summary>
    public bool SendChatMessageToServer(string message, ChatType type, SpeakerSourceType source)
    {
        if (string.IsNullOrEmpty(message))
        {
            return false;
        }
        long roleId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        if (type == ChatType.type_current || type == ChatType.type_guild || type == ChatType.type_city)
        {
            var req = new CHSMultiCastChatReq();
            req.multiType = type;
            req.content = message;
            req.roleID = roleId;
            new WaitForResp<CHSMultiCastChatReq, CHSMultiCastChatResp>(req);
        }
        else
        {
            var req = new CHSBroadCastChatReq();
            req.broadType = type;
            req.content = message;
            req.roleID = roleId;
            req.isUseCard = 1;
            new WaitForResp<CHSBroadCastChatReq, CHSBroadCastChatResp>(req);
        }
        m_LastChatMessage = message;
        return true;
    }

    /// <summary>
    /// Input validator of the chat fields: characters the game bans are not typed.
    /// </summary>
    public static char ChatInputValidate(string text, int charIndex, char addedChar)
    {
        return Util.IsBanCharacter(addedChar) ? '\0' : addedChar;
    }

    /// <summary>
    /// A message as plain text: its bracketed rich-text tags are stripped, as the chat box does.
    /// </summary>
    public static string ReplaceChatMessage(string message)
    {
        return string.IsNullOrEmpty(message) ? string.Empty : System.Text.RegularExpressions.Regex.Replace(message, @"\[.*?\]", string.Empty);
    }

    public List<MailVO> GetAllMails()
    {
        return m_Mails;
    }

    /// <summary>
    /// Loads the player's mail list.
    /// </summary>
    public IEnumerator LoadMail()
    {
        var req = new PDBGetMailListReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        var net = new WaitForResp<PDBGetMailListReq, PDBGetMailListResp>(req, false);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            m_Mails.Clear();
            foreach (MailDetail detail in net.resp.arrMailList)
            {
                var mail = new MailVO();
                mail.mailDetail = detail;
                m_Mails.Add(mail);
            }
        }
    }

    /// <summary>
    /// Loads the whole of a mail into it.
    /// </summary>
    public IEnumerator LoadMailDetail(MailVO mail)
    {
        var req = new PDBGetMailDetailReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nMailID = mail.mailDetail.nMailID;
        var net = new WaitForResp<PDBGetMailDetailReq, PDBGetMailDetailResp>(req, false);
        yield return StartCoroutine(net);
        if (net.error == null && net.resp.stMailDetail != null)
        {
            mail.mailDetail = net.resp.stMailDetail;
        }
    }

    /// <summary>
    /// Takes the items of a mail; a mail taken is marked read.
    /// </summary>
    public IEnumerator ReceiveMail(MailVO mail)
    {
        var req = new PDBReceiveMailReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nMailID = mail.mailDetail.nMailID;
        req.mailType = mail.mailDetail.mailType;
        var net = new WaitForResp<PDBReceiveMailReq, PDBReceiveMailResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null && net.resp.arrSuccMailID.Contains(mail.mailDetail.nMailID))
        {
            mail.mailDetail.bBeRead = true;
        }
    }

    private HashSet<long> m_HistoryLoaded = new HashSet<long>();

    /// <summary>The chat the server kept for the role; asked at login.</summary>
    public IEnumerator LoadChat()
    {
        var net = new WaitForResp<CHSGetMsgReq, CHSGetMsgResp>(new CHSGetMsgReq { roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId }, false);
        yield return StartCoroutine(net);
        AddHistory(net);
    }

    private IEnumerator LoadHistory(CHSGetMsgReq req)
    {
        var net = new WaitForResp<CHSGetMsgReq, CHSGetMsgResp>(req);
        yield return StartCoroutine(net);
        AddHistory(net);
    }

    /// <summary>The kept lines join the chats as history, but for those already here.</summary>
    private void AddHistory(WaitForResp<CHSGetMsgReq, CHSGetMsgResp> net)
    {
        if (net.error != null || net.resp == null)
        {
            return;
        }
        foreach (ChatMsgInfo info in net.resp.chatMsgInfoList)
        {
            if (!m_Chats.Exists(c => c.RoleId == info.roleID && c.timestamp == info.timestamp && c.message == info.content))
            {
                ChatVO chat = NewChat(info);
                chat.isHistroy = true;
                AddChat(chat);
            }
        }
    }

    /// <summary>The chat server's pushes: channel and private lines, and horns.</summary>
    public void RegisterEvent()
    {
        NetworkManager network = SingletonBehaviour<NetworkManager>.instance;
        network.Register(Convert.ToUInt16(MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT), Noti_Chat);
        network.Register(Convert.ToUInt16(MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT), Noti_BroadCastChat);
    }

    private void Noti_Chat(object noti)
    {
        ChatMsgInfo info = ((CHSChatNoti)noti).chatMsgInfo;
        if (info != null)
        {
            AddChat(NewChat(info));
        }
    }

    private void Noti_BroadCastChat(object noti)
    {
        ChatMsgInfo info = ((CHSBroadCastChatNoti)noti).chatMsgInfo;
        if (info != null)
        {
            AddChat(NewChat(info));
        }
    }

    /// <summary>
    /// A line as the chat views read it: a voice record (chatSytle 1) from its JSON, the channel
    /// it was sent to as the channel it shows in.
    /// </summary>
    private ChatVO NewChat(ChatMsgInfo info)
    {
        ChatVO chat = new ChatVO();
        if (info.chatSytle == 1)
        {
            chat = new RecordChatVO();
            chat.FormatJson(JsonMapper.ToObject(info.content));
        }
        else
        {
            chat.message = info.content;
            chat.style = info.chatSytle;
        }
        chat.RoleId = info.roleID;
        chat.RoleName = info.roleName;
        chat.DestId = info.destRoleID;
        chat.DestRoleName = info.destRoleName;
        chat.readed = !(chat is RecordChatVO) || chat.isSelf;
        chat.hornCardItemId = (uint)info.speakerCardID;
        if (info.timestampSpecified)
        {
            chat.timestamp = info.timestamp;
        }
        if (info.chatType == ChatType.TV)
        {
            chat.type = ChatType.TV;
        }
        chat.chatType = ShownChatType(info.chatType);
        return chat;
    }

    private static ChatType ShownChatType(ChatType sent)
    {
        switch (sent)
        {
            case ChatType.type_private:
                return ChatType.CHT_PRIVATE;
            case ChatType.type_guild:
            case ChatType.GUILD:
                return ChatType.CHT_GUILD;
            case ChatType.type_city:
                return ChatType.CHT_CITY;
            case ChatType.type_little_speaker:
            case ChatType.SMALL_HORN:
            case ChatType.LEFT_SMALL_HORN:
                return ChatType.CHT_SMALL_NOTICE;
            case ChatType.type_big_speaker:
            case ChatType.trump:
            case ChatType.BIG_HORN:
            case ChatType.LEFT_BIG_HORN:
                return ChatType.CHT_AUTO_NOTICE;
            case ChatType.type_u_speaker:
            case ChatType.bugle:
            case ChatType.CENTER_HORN:
            case ChatType.ZONE_HORN:
                return ChatType.CHT_U_NOTICE;
        }
        return ChatType.CHT_CURRENT;
    }

    /// <summary>Asks once a session for the private chat history with the role.</summary>
    public void LoadPlayerHistroyChat(long roleId)
    {
        if (!m_HistoryLoaded.Add(roleId))
        {
            return;
        }
        var req = new CHSGetMsgReq();
        req.chatType = ChatType.type_private;
        req.roleID = roleId;
        StartCoroutine(LoadHistory(req));
    }

    /// <summary>A line on the anchor's TV, broadcast to the zone.</summary>
    public void SetChatMessageToTV(string message)
    {
        var req = new CHSCenterBroadCastChatReq();
        req.broadType = ChatType.TV;
        req.content = message;
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        new WaitForResp<CHSCenterBroadCastChatReq, CHSCenterBroadCastChatResp>(req);
        m_LastChatMessage = message;
    }

    /// <summary>
    /// A voice chat: the uploaded record's file id, its text and length ride as a record line's
    /// JSON; to the role when private, else to the chat type's group.
    /// </summary>
    public void SendChatMessageToServer_GVoice(string fileId, string text, int recordTime, ChatType chatType, long roleId)
    {
        RecordChatVO record = new RecordChatVO();
        record.guid = fileId;
        record.recordTime = recordTime;
        record.message = text;
        record.RoleId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        record.DestId = roleId;
        string content = record.GetJson().ToJson();
        if (chatType == ChatType.type_private)
        {
            var req = new CHSCenterMultiCastChatReq();
            req.multiType = chatType;
            req.destRoleIDList.Add(roleId);
            req.content = content;
            req.roleID = record.RoleId;
            new WaitForResp<CHSCenterMultiCastChatReq, CHSCenterMultiCastChatResp>(req);
        }
        else
        {
            var req = new CHSMultiCastChatReq();
            req.multiType = chatType;
            req.chatSytle = 1;
            req.content = content;
            req.roleID = record.RoleId;
            new WaitForResp<CHSMultiCastChatReq, CHSMultiCastChatResp>(req);
        }
    }

    /// <summary>
    /// A voice clip recorded here (without GVoice): its bytes ride base64 as the record's file (its
    /// guid, where GVoice puts the uploaded file's id), to the role; false when there is nothing to send.
    /// </summary>
    public bool SendChatMessageToServer(byte[] data, int recordTime, long roleId)
    {
        if (data == null || data.Length == 0)
        {
            return false;
        }
        SendChatMessageToServer_GVoice(Convert.ToBase64String(data), string.Empty, recordTime, ChatType.type_private, roleId);
        return true;
    }

    /// <summary>The same, to the chat type's group.</summary>
    public bool SendChatMessageToServer(byte[] data, int recordTime, ChatType type)
    {
        if (data == null || data.Length == 0)
        {
            return false;
        }
        SendChatMessageToServer_GVoice(Convert.ToBase64String(data), string.Empty, recordTime, type, 0);
        return true;
    }

    /// <summary>The voice records heard are dropped from the chat; their files go with GVoice's cache.</summary>
    public void ClearRecordCache()
    {
        RemoveChat(m_Chats.FindAll(c => c is RecordChatVO));
    }
}
