/*
 * Feeds the chat panel view from ChatManager and routes outgoing chat according to the selected
 * tab. Start subscribes to the new-message and removed-message actions, and to filter changes when
 * UseFilter is on. The handlers only raise flags or queue messages, and Update applies them to the
 * view once per frame. Text on the horn or system tab, or on the all or current tab outside the
 * waiting room and gameplay, opens the horn panel instead of being sent; other text goes out as a
 * multicast request.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class ChatProxy : BaseProxy<IChatProxy>
{
    private ChatTabType _currentType;
    //过滤开关
    public bool UseFilter = false;
    //过滤内容
    private ChatFilter[] filters;

    private bool _newChatChanged = false;
    private bool _chatTabChanged = false;


    void Start()
    {
        if (SingletonMonoBehaviour<ChatManager>.instance != null)
        {
            observer.Add<ChatVO>(SingletonMonoBehaviour<ChatManager>.instance.OnGotNewMessageAction, GotNewMessageHandler);

            observer.Add<ChatVO>(SingletonMonoBehaviour<ChatManager>.instance.OnRemoveMessageAction, RemoveMessageHandler);

            if (UseFilter)
            {
                observer.Add(SingletonMonoBehaviour<ChatManager>.instance.OnChatFilterChangeAction, ChatFilterChange);
            }
        }

        // Filters are loaded once even when UseFilter is off. Both flags are set so that the first
        // Update rebuilds the list.
        ChatFilterChange();

        _newChatChanged = true;
        _chatTabChanged = true;
    }

    private void ChatFilterChange()
    {
        filters = SingletonMonoBehaviour<ChatManager>.instance.ChatFilters;
        _chatTabChanged = true;
    }

    public void SendChatMessageToCurrent(string message)
    {                
        // Guild chat requires a guild. Without one, a message box is shown and the guide and
        // mission calls below are skipped.
        if (_currentType == ChatTabType.Guild && Singleton<GuildProxy>.instance.myGuildInfo == null)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("no_guild"));           
            return;
        }
        else if (_currentType == ChatTabType.Horn || _currentType == ChatTabType.System || (((_currentType == ChatTabType.All) || (_currentType == ChatTabType.Current)) && ((SingletonBehaviour<GameManager>.instance.state != GameState.WaitingRoom) && (SingletonBehaviour<GameManager>.instance.state != GameState.GamePlay))))
        {
            OpenHornPanle(message);
        }
        else
        {
            var req = new CHSMultiCastChatReq();
            req.multiType = GetCurrentChatType();
            req.content = message;
            StartCoroutine(SendChatMessage(req));
        }

        // This is reached after both the horn path and the multicast path, so opening the horn
        // panel also counts as a chat action for the guide step and the chat mission.
        Singleton<GuideProxy>.instance.task_ChatWord(GuideStep.Step_2);
        Singleton<MissionProxy>.instance.sendTaskAction(PlayerActionDef.CHAT, 0);
    }

    /// <summary>
    /// Only the guild tab maps to GUILD. Every other tab uses SAME_ROOM.
    /// </summary>
    private ChatType GetCurrentChatType()
    {
        switch (_currentType)
        {
            case ChatTabType.All:
            case ChatTabType.Current:
                return ChatType.SAME_ROOM;
            case ChatTabType.Guild:
                return ChatType.GUILD;
        }

        return ChatType.SAME_ROOM;
    }

    public void SendChatMessageToCurrent(byte[] data, int time)
    {
        if (_currentType == ChatTabType.Horn || _currentType == ChatTabType.System 
            || (((_currentType == ChatTabType.All) || (_currentType == ChatTabType.Current)) 
            && ((SingletonBehaviour<GameManager>.instance.state != GameState.WaitingRoom) 
            && (SingletonBehaviour<GameManager>.instance.state != GameState.GamePlay))))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("current_canot_send"));
        }
        else
        {
            var req = new CHSMultiCastChatReq();
            req.multiType = ChatType.SAME_ROOM;
            req.chatSytle = 1;
        }
    }

    private IEnumerator SendChatMessage(CHSMultiCastChatReq req)
    {
        req.roleID = MyRoleId;
        var net = new WaitForResp<CHSMultiCastChatReq, CHSMultiCastChatResp>(req);
        yield return StartCoroutine(net);
        // In standalone mode the message is added to ChatManager locally, instead of arriving back
        // from the server.
        if (net.error == RespErrorType.Standalone)
        {
            CHSMultiCastChatReq(req);
        }
    }

    private void CHSMultiCastChatReq(CHSMultiCastChatReq req)
    {
        SingletonMonoBehaviour<ChatManager>.instance.AddMessage(req.content);
    }

    public void ShowRoleInfo(long roleId)
    {
        SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(roleId,  SourceChannel.Chat);
    }

    /// <summary>
    /// Voice is allowed only in the waiting room. showError decides whether the refusal is also
    /// shown to the player.
    /// </summary>
    public bool CurrentStateCanSendRecord(bool showError)
    {
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom)
        {
            return true;
        }

        if (showError)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("canot_send_voice");
        }        
        return false;
    }

    public void SendChatRecord()
    {
        SingletonMonoBehaviour<ChatManager>.instance.SendChatMessageToServer(
            SingletonBehaviour<MicroPhoneRecordManager>.instance.GetClipData(),
            SingletonBehaviour<MicroPhoneRecordManager>.instance.GetRecordTime(), ChatType.SAME_ROOM);
    }

    public void SendChatRecord(byte[] datas, int time)
    {
        if (datas == null || datas.Length == 0) return;
    }

    public void SendChatRecord(byte[] datas, int time, long toRoleId)
    {
        if (datas == null || datas.Length == 0) return;
    }

    public void SetTabType(ChatTabType type)
    {
        // Selecting the tab that is already current does nothing, so the list is not rebuilt.
        if (_currentType == type) return;
        _currentType = type;

        _chatTabChanged = true;
    }

    public ChatTabType getCurrentType()
    {
        return _currentType;
    }

    public void OpenChatPanel()
    {
        Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.showChatPanel);
    }

    public void OpenHornPanle()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChatHornPanel);
    }

    public void OpenHornPanle(string message)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChatHornPanel, new UIData<string>(message));
    }

    public void PlayRecord(int chatId)
    {
        SingletonMonoBehaviour<ChatManager>.instance.PlayRecord(chatId);
    }

    /// <summary>
    /// Removals are counted, and the list is rebuilt only on every 100th one, so the view can keep
    /// showing removed messages until then.
    /// </summary>
    private int removeCount;
    private void RemoveMessageHandler(ChatVO chat)
    {
        removeCount ++;
        if (removeCount >= 100)
        {
            _chatTabChanged = true;    
            removeCount = 0;
        }
    }

    List<ChatVO> _NewList = new List<ChatVO>();

    /// <summary>
    /// Matching messages are queued for the next Update rather than added to the view here.
    /// </summary>
    private void GotNewMessageHandler(ChatVO chat)
    {
        if (chat != null)
        {
            if (ChatIsCurrentType(chat))
            {
                _NewList.Add(chat);
                _newChatChanged = true;
            }            
        }

    }

    private void ChatTabChange()
    {
        if (SingletonMonoBehaviour<ChatManager>.instance != null)
        {
            view.Clear();

            ChatVO[] allChats = SingletonMonoBehaviour<ChatManager>.instance.GetAllChats(100);
            int length = allChats.Length;
            if (length > 0)
            {
                var chats = new List<ChatVO>();
                // The array is walked from its end, and the kept messages are reversed afterwards,
                // so the view gets them in array order. For chats A, B, C with B filtered out, the
                // loop collects C then A, and the reverse adds A then C.
                for (int i = (length - 1); i >= 0; i--)
                {
                    ChatVO chat = allChats[i];

                    if (ChatIsCurrentType(chat))
                    {
                        chats.Add(chat);
                    }
                }

                chats.Reverse();
                foreach (var chat in chats)
                {
                    view.AddChat(chat);
                }
            }
        }
    }

    private bool ChatIsCurrentType(ChatVO chat)
    {
        // With the filter on, ChatManager decides. With it off, only TV messages are hidden and
        // all others are shown.
        if (UseFilter)
        {
            return SingletonMonoBehaviour<ChatManager>.instance.ChatIsNotInFilter(chat);
        }
        else
        {
            if (chat.isTV)
            {
                return false;
            }
        }
        return true;
    }

    private void Update()
    {
        if (_newChatChanged)
        {
            _newChatChanged = false;

            // The filter is checked again because it may have changed between a message's arrival
            // and this frame.
            foreach (var chat in _NewList)
            {
                if (ChatIsCurrentType(chat))
                {
                    view.AddChat(chat);
                }
            }
            _NewList.Clear();
        }

        // The tab rebuild runs after the queued messages are added, so in the same frame it clears
        // them and replaces them with the full filtered list.
        if (_chatTabChanged)
        {
            _chatTabChanged = false;
            ChatTabChange();
        }
    }

    //gvoice
    public bool VoiceTypeChanged(VoiceRoomType eType)
    {
        return SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(eType);
    }
}
