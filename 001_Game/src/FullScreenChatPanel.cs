/*
 * Runs a full-screen chat dialog. It shows ChatManager messages in a rich-text view filtered by
 * the selected tab, and sends text or voice records on the channel picked in a drop-down. Start
 * wires UI events and ChatManager and voice observers; incoming or reloaded chats go into
 * willAddChats with mChatChanged set, and the next Update runs ChatChange to clear, re-lay out,
 * filter and append them. ApplyChat inserts time headers and reuses rendered blocks from a static
 * cache that every instance shares. Tab and drop-down changes both end in SendChatTypeChanged,
 * which adjusts the input limits and buttons. A static timestamp throttles sends to one per half
 * second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class FullScreenChatPanel : BaseDialogPanel
{

    /// <summary>
    /// Rich-text template for TV chats, filled by GetChatRichTextMessage: {0} chat id for the
    /// photo, {6} role url, {2} title label, {4} extra text (always passed empty), {3} role name,
    /// {5} bubble background key, {1} formatted message body. The argument order there must match
    /// these indexes.
    /// </summary>
    private static readonly string TVChatStyle = "[p][ex=ChatPhoto*{0},size:75,url:{6}][/ex][c=valign:bottom][p=valign:bottom,margin:5*3][t=fsize:22]{2}[/t]{4}{3}[/p][p=bg:{5},valign:bottom,padding:20*5,margin:-3*2]{1}[/p][/c][/p]";

    /// <summary>
    /// Template for ordinary chats; it adds a title badge whose background is {1}. {3} is the title
    /// label, {2} the message, {4} the role name, {5} extra text, {6} the bubble background and {7}
    /// the role url. GetChatRichTextMessage passes exactly eight arguments.
    /// </summary>
    private static readonly string NormalChatStyle = "[p][ex=ChatPhoto*{0},size:75,url:{7}][/ex][c=valign:bottom][p=valign:bottom,margin:5*3][c=bg:{1},halign:center,valign:mid,padding:8*2][t=fsize:22]{3}[/t][/c]{5}{4}[/p][p=bg:{6},valign:bottom,padding:20*5,margin:-3*2]{2}[/p][/c][/p]";

	/// <summary>
	/// Template for voice records, with eleven arguments: {6} is the bubble width, {7} the url of
	/// the clickable bubble ("1*" plus the record id), {8} the unread marker, {9} the role url and
	/// {10} the record length text. The bubble background is fixed rather than a parameter.
	/// </summary>
	private static readonly string RecordChatStyle = "[p][ex=ChatPhoto*{0},size:75,url:{9}][/ex][c=valign:bottom][p=valign:bottom,margin:5*3][c=bg:{1},halign:center,valign:mid,padding:5*2][t=fsize:22]{3}[/t][/c]{5}{4}[/p][p=bg:record_bg,valign:bottom,padding:20*5,margin:-3*2,size:{6}*40,url:{7}][img=record_icon][/img][t=color:C34082]{10}[/t][/p][c=margin:5*1]{8}[p]{2}[/p][/c][/c][/p]";

    /// <summary>
    /// Channel used for sending. Drop-down indexes are mapped explicitly in OnDropDownHandler and
    /// SelectSendType, so the enum order need not match them: Private has no drop-down entry, and
    /// TV and City sit at indexes 5 and 6.
    /// </summary>
    public enum SendChatType
    {
        Current,
        BigHorn,
        SmallHorn,
        UltimateHorn,
        Guild,
        Private,
        TV,
        City
    }

    /// <summary>
    /// Tab filter that decides which chats ChatIsCurrentType lets into the view.
    /// </summary>
    public enum ShowChatType
    {
        All,
        Horn,
        Current,
        Guild,
        Private,
        System,
        TV,
        City
    }

    /// <summary>
    /// Layout currently applied to the scroll view. Changing matches none of the comparisons in
    /// ChatChange, so setting it forces the TV layout to be applied again on the next render.
    /// </summary>
    public enum MessageBoxType
    {
        Normal,
        Private,
        TV,
        Changing,
    }

    #region UI
    public Transform          PrivateBox;
    public UIScrollView       TextScorllView;
    public Transform          MessageBox;
    public UIWidget           MessageBg;
    /// <summary>
    /// Selected index drives currentSendType through OnDropDownHandler: 0 Current, 1 BigHorn, 2
    /// SmallHorn, 3 UltimateHorn, 4 Guild, 5 TV, 6 City.
    /// </summary>
    public UIDropDownList dropDownList;

    /// <summary>
    /// Its OnDragTop event loads older history for the selected private role.
    /// </summary>
    public UIScrollViewControl ChatScrollViewControl;

    public UIRichTextAdvanced richText;

    public ChatUIInput chatInput;

    public UIToggleGroup toggleGroup;

    public GameObject roleInfoPos;
    public UIButton LastMessageBtn;
    public UIButton ClearBtn;
    public UIButton SettingBtn;
    public UIButton FriendBtn;
    public UIButton AutoHornBtn;
    public UIButton leftBtn;
    public UIButton rightBtn;
    public GameObject tvBtn;
    public GameObject NoneAnchor;
	/// <summary>
	/// Looked up in Start under "root/AnchorBox" rather than assigned in the inspector; CheckTV
	/// dereferences it, so it must be set before the first CheckTV.
	/// </summary>
	private AnchorBox AnchorBox;

    /// <summary>
    /// Its parent is faded in or out by ScrollStoppedMoving and hidden immediately at the end of
    /// Start.
    /// </summary>
    public UIButton scrollBottomBtn;

    #endregion
    #region field
    /// <summary>
    /// Queue of chats waiting to be rendered; ChatChange and ExtendMessageBox consume it and clear
    /// it, including entries that did not match the current tab.
    /// </summary>
    List<ChatVO> willAddChats = new List<ChatVO>();
    //去除时间后的聊天记录;
    List<ChatVO> showChats = new List<ChatVO>();
    /// <summary>
    /// Chats that received a time header; only its last entry is compared in ApplyChat to decide
    /// whether the next chat needs a new header.
    /// </summary>
    List<ChatVO> showTimeChats = new List<ChatVO>();
    /// <summary>
    /// Local copy of ChatManager's private roles; the wrap content indexes into it by realIndex, so
    /// it must be updated before any ResetContent call.
    /// </summary>
    List<PrivateChatRoleVO> privateChatRoles = new List<PrivateChatRoleVO>();

    /// <summary>
    /// Static, so the send throttle carries across panel instances and survives closing and
    /// reopening the dialog. Its starting value of 0 means sends are blocked only during the first
    /// half second after startup.
    /// </summary>
    static float lastSendMessageTime = 0f;



    /// <summary>
    /// Static cache from chat to its rendered block, shared by all instances. Entries are removed
    /// only in OnRemoveMessageHandler; ApplyChat adds them and reuses them unless told not to.
    /// </summary>
    static Dictionary<ChatVO,RichTextFormat.TextContentInfo> chatMessageCache = new Dictionary<ChatVO, RichTextFormat.TextContentInfo>();

    /// <summary>
    /// Starts true so that the first Update renders the chats queued in Start.
    /// </summary>
    bool mChatChanged = true;
    /// <summary>
    /// Starts true so that the first render clears the view and scrolls to the bottom.
    /// </summary>
    bool mClear = true;
    /// <summary>
    /// Speaker source taken from ChatHornData; OnMessageHandler resets it to NotSpecific whenever
    /// the chosen item's channel does not match the channel being sent on.
    /// </summary>
    private SpeakerSourceType source = RALSAVO.SpeakerSourceType.NotSpecific;
    /// <summary>
    /// Item id from ChatHornData; 0 means no item was chosen. It is cleared after a successful send
    /// that used it.
    /// </summary>
    private int currentSelectId = 0;
    #endregion

    public UIWrapContentEx privateChatRoleWrap;
    PrivateChatRoleVO currentPrivateChatVO;

    /// <summary>
    /// Delete mode for the private role list: entered by a long press and left in Update once the
    /// UI selection is outside the list.
    /// </summary>
    bool deleteState;

    ShowChatType currentType = ShowChatType.All;
    SendChatType currentSendType = SendChatType.Current;

	/// <summary>
	/// Set at the end of Start; OnEnable checks it so that it only changes the drop-down after
	/// Start has already set it.
	/// </summary>
	bool started;

    /// <summary>
    /// Read once in Start and used only to hide the TV button; the record handlers read the toggle
    /// again on each send.
    /// </summary>
    bool openGVoice;

    /// <summary>
    /// Counter used by TestMenu so that repeated runs keep numbering the dummy messages.
    /// </summary>
    private int i;

    /// <summary>
    /// The order matters: AnchorBox is found before CheckTV uses it, the chat queue is filled
    /// before the first Update, SwitchToNormalChat sets the layout to match the default All tab,
    /// and the drop-down is set last, once all handlers are attached.
    /// </summary>
    private void Start()
    {
        openGVoice = ModuleToggleReader.instance.GetItem("GVoice");
        if (!openGVoice)
        {
            Utility.Hide(tvBtn.gameObject);
        }
		AnchorBox=transform.Find("root/AnchorBox").GetComponent<AnchorBox>();
        CheckTV();
        EventDelegate.Add(scrollBottomBtn.onClick,()=>{ richText.ScrollToBottom(true);});

        EventDelegate.Add(toggleGroup.OnToggleChange, OnToggleChangeHandler);
        EventDelegate.Add(dropDownList.OnChanged, OnDropDownHandler);

        EventDelegate.Add(ClearBtn.onClick, OnClearHandler);
        EventDelegate.Add(LastMessageBtn.onClick, OnLastMessageHandler);
        EventDelegate.Add(SettingBtn.onClick, () => { UIManager.instance.AddPanelAsync(UIPath.HornSkinPanel); });
        EventDelegate.Add(AutoHornBtn.onClick, () => { UIManager.instance.AddPanelAsync(UIPath.AutoHornPanel); });
        EventDelegate.Add(FriendBtn.onClick, () =>
            {
                if (GameManager.instance.state != GameState.GamePlay)
                {
                    UIManager.instance.AddPanelAsync(UIPath.FriendPanel);
                }
            });

        EventDelegate.Add(ChatScrollViewControl.OnDragTop, OnChatDragTop);

        privateChatRoleWrap.SortBasedOnScrollMovement();
        privateChatRoleWrap.onInitializeItem += PrivateChatRoleHandler;

        // Queues the chats ChatManager already holds; mChatChanged is still true from its
        // initializer, so the first Update draws them.
        willAddChats.AddRange(ChatManager.instance.GetAllChats(50));

        observer.Add<ChatVO>(ChatManager.instance.OnGotNewMessageAction, OnGotNewMessageHandler);

        observer.Add<ChatVO>(ChatManager.instance.OnRemoveMessageAction, OnRemoveMessageHandler);
        observer.Add<PrivateChatRoleVO>(ChatManager.instance.OnPrivateChatRoleAction, OnPrivateChatRoleActionHandler);
        observer.Add(ChatManager.instance.OnPrivateChatRoleUpdateAction, UpdatePrivateChatRoles);

        // Voice room changes only matter on the TV tab; see m_VoiceTypeChange.
        observer.Add<VoiceRoomType,gcloud_voice.GCloudVoiceRole>(GVoiceManager.instance.m_VoiceTypeChanged, m_VoiceTypeChange);
        observer.Add<bool>(AnchorActivityPart.AnchorActivityExends, ExtendMessageBox);

        EventDelegate.Add(leftBtn.onClick, () => { PrivateListMove(-1); });
        EventDelegate.Add(rightBtn.onClick, () => { PrivateListMove(1); });

        chatInput.onMessage += OnMessageHandler;
        chatInput.onRecord += OnRecordHandner;
        chatInput.OnVaildate += OnRecordVaildate;

        // Applies the normal layout so that CurMessageboxType agrees with the All tab selected by
        // default.
        SwitchToNormalChat();

        chatInput.textInput.onValidate += InputValidate;
        // Tapping the input clears the AnchorInputTips red point and saves it to prefs. After
        // that, CheckTV no longer sets the tip, because it acts only while the point is absent
        // from prefs.
        UIEventListener.Get(chatInput.textInput.gameObject).onClick = (go) => 
            {
                if(Singleton<RedpointProxy>.instance.HasPoint(PointTypeKey.AnchorInputTips))
                {
                    Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.AnchorInputTips, null);
                    Singleton<RedpointProxy>.instance.SavePointInPrefs(PointTypeKey.AnchorInputTips);
                }
            };
        // Passing true resets the wrap content's scroll position for the first fill.
        UpdatePrivateChatRoles(true);
        CheckLeftRightBtn();

        richText.OnURLClickAction += RichTextUrlClick;


        TextScorllView.onStoppedMoving += ScrollStoppedMoving;

        // The guide and any state other than WaitingRoom both select index 2 (SmallHorn); only the
        // waiting room outside the guide starts on index 0 (Current).
        if (IsInGuide())
        {
            dropDownList.SelectedIndex = 2;
        }
        else if(GameManager.instance.state != GameState.WaitingRoom)
        {
            dropDownList.SelectedIndex = 2;
        }
        else 
        {
            dropDownList.SelectedIndex = 0;
        }
		started = true;
		// A zero-duration tween to alpha 0 hides the scroll-to-bottom button at once.
		TweenAlpha.Begin ((scrollBottomBtn.transform.parent).gameObject,0f,0f);
        // Matched by the Remove in OnDestroy; both are guarded because GVoiceManager.instance may
        // be null.
        if(GVoiceManager.instance != null)
            GVoiceManager.instance.m_AnchorWorkChanged.Add(AnchorWorkChanged);
    }

    protected override void OnDestroy ()
    {
        base.OnDestroy ();
        if(GVoiceManager.instance != null)
            GVoiceManager.instance.m_AnchorWorkChanged.Remove(AnchorWorkChanged);
    }

    /// <summary>
    /// Anchor work state affects only the TV tab, where it changes the NoneAnchor overlay, the tips
    /// text and whether TV chats pass the filter.
    /// </summary>
    private void AnchorWorkChanged(bool work)
    {
        if(currentType == ShowChatType.TV)
        {
            CheckTV();
            RefreshAllChats();
        }
    }

    /// <summary>
    /// Besides refreshing, it marks the layout as Changing so that ChatChange calls SwitchToTVChat
    /// again, which re-applies the tips text for the new voice role after the view is cleared.
    /// </summary>
    private void m_VoiceTypeChange(VoiceRoomType type,gcloud_voice.GCloudVoiceRole role)
    {
        if(currentType == ShowChatType.TV)
        {
            CheckTV();
            RefreshAllChats();
            CurMessageboxType = MessageBoxType.Changing;
        }
    }

    /// <summary>
    /// Gate checked before a recording starts. CheckRateTime shows its own message, so only the
    /// state check needs one here.
    /// </summary>
    private bool OnRecordVaildate()
    {
        if(!CheckRateTime())
        {
            return false;
        }
        if(!CurrentStateCanSendMessage())
        {
            MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("current_canot_send"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// Fades the scroll-to-bottom button to alpha 0 over 0.5 s when richText reports
    /// IsScrollToTopAndBottom(false) as true, and to alpha 1 otherwise.
    /// </summary>
    private void ScrollStoppedMoving()
    {
        bool isTopOrBottom = richText.IsScrollToTopAndBottom(false);

        if (isTopOrBottom)
        {
            TweenAlpha.Begin(scrollBottomBtn.transform.parent.gameObject, 0.5f,0).method = UITweener.Method.EaseIn;
        }
        else
        {
            TweenAlpha.Begin(scrollBottomBtn.transform.parent.gameObject, 0.5f, 1).method = UITweener.Method.EaseOut;
        }
    }

    private char InputValidate(string text, int charIndex, char addedChar)
    {
        return ChatManager.ChatInputValidate(text, charIndex, addedChar);
    }

    /// <summary>
    /// Defers applying the selected item by one frame through the uint coroutine.
    /// </summary>
    private void InitData(UIData<uint> selectItemData)
    {
        StartCoroutine(InitDataAfterFrame(selectItemData.data));
    }

    /// <summary>
    /// Defers horn data through the ChatHornData coroutine, which stores source and item id before
    /// its first yield.
    /// </summary>
    private void InitData(UIData<ChatHornData> data)
    {
        StartCoroutine(InitDataAfterFrame(data.data));
    }

    /// <summary>
    /// Public entry that switches to the toggle at index 6 one frame later and then passes subType
    /// to the AnchorBox.
    /// </summary>
    public void ShowAnchorTab(int subType)
    {
        StartCoroutine(ShowAnchorTabDelay(subType));
    }

    IEnumerator ShowAnchorTabDelay(int subType)
    {
        yield return null;
        toggleGroup.SelecedIndex = 6;
		AnchorBox.SetActivitySubType(subType);
    }

    /// <summary>
    /// Waits a frame, then puts the message into the input field.
    /// </summary>
    IEnumerator InitDataAfterFrame(string message)
    {
        yield return null;

        chatInput.textInput.value = message;
    }
    /// <summary>
    /// source and currentSelectId are stored before the first yield, so a send in the meantime
    /// already sees them. With an item selected, the message text lands about three frames later:
    /// one yield here, one in the uint coroutine, and one in the string coroutine.
    /// </summary>
    IEnumerator InitDataAfterFrame(ChatHornData data)
    {
        source = data.source;
        currentSelectId = data.selectItemId;
        yield return null;
        if (data.selectItemId > 0)
        {
            yield return StartCoroutine(InitDataAfterFrame((uint)data.selectItemId));
        }
        yield return StartCoroutine(InitDataAfterFrame(data.message));

        
    }

    /// <summary>
    /// Flags are tested in a fixed order and the first match wins. Lover big and lover small
    /// speakers map to BigHorn and SmallHorn, and an unknown item id or an item with no speaker
    /// flag gives Current.
    /// </summary>
    SendChatType GetSendTypeByItemId(uint itemId)
    {
        ItemData itemData = ItemReader.instance.GetItem(itemId);
        if(itemData == null)
        {
            return SendChatType.Current;
        }
        if(itemData.isBigSpeaker)
        {
            return SendChatType.BigHorn;
        }
        if(itemData.isSmallSpeaker)
        {
            return SendChatType.SmallHorn;
        }
        if(itemData.isUSpeaker)
        {
            return SendChatType.UltimateHorn;
        }
        if(itemData.isLBSpeaker)
        {
            return SendChatType.BigHorn;
        }
        if(itemData.isLSSpeaker)
        {
            return SendChatType.SmallHorn;
        }
        return SendChatType.Current;
    }

    /// <summary>
    /// Maps a send type to its drop-down index. Private, TV and City leave the selection unchanged.
    /// </summary>
    void SelectSendType(SendChatType type){
        switch (type)
        {
            case SendChatType.Current:
                dropDownList.SelectedIndex = 0;
                break;
            case SendChatType.BigHorn:
                dropDownList.SelectedIndex = 1;
                break;
            case SendChatType.SmallHorn:
                dropDownList.SelectedIndex = 2;
                break;
            case SendChatType.UltimateHorn:
                dropDownList.SelectedIndex = 3;
                break;
            case SendChatType.Guild:
                dropDownList.SelectedIndex = 4;
                break;
            case SendChatType.Private:
                break;
        }
    }

    /// <summary>
    /// After one frame it selects the channel the item belongs to, then reads the horn skin stored
    /// for the item and saves it again under the same id.
    /// </summary>
    IEnumerator InitDataAfterFrame(uint selectItemId)
    {
        yield return null;
        SendChatType type = GetSendTypeByItemId(selectItemId);
        SelectSendType(type);
        int skin = ChatManager.instance.GetHornSpeakerCardIdSkin(selectItemId);
        ChatManager.instance.SaveHornSpeakerCardIdSkin(selectItemId, skin);
    }

    /// <summary>
    /// Parameterless form for the ChatManager observer; it keeps the current scroll position.
    /// </summary>
    void UpdatePrivateChatRoles()
    {
        UpdatePrivateChatRoles(false);
    }


    /// <summary>
    /// Rebuilds the role list from ChatManager. On the Private tab, a selected role that is no
    /// longer in the list is replaced by the first role; an empty list clears the selection and
    /// queues a refresh so the view empties.
    /// </summary>
    void UpdatePrivateChatRoles(bool reset)
    {
        privateChatRoles.Clear();
        privateChatRoles.AddRange(ChatManager.instance.GetAllPrivateChatRoles());

        privateChatRoleWrap.ResetContent(privateChatRoles.Count, reset, false);

        if(currentType == ShowChatType.Private)
        {
            if(privateChatRoles.Count > 0)
            {
                if (!privateChatRoles.Contains(currentPrivateChatVO))
                {
                    SwichtPrivateChatRole(privateChatRoles[0]);
                }
            }
            else
            {
                currentPrivateChatVO = null;
                RefreshAllChats();
            }
            CheckLeftRightBtn();
        }
    }

    /// <summary>
    /// Clicks are ignored on the TV tab. Otherwise ChatManager handles the link, and the first
    /// field of the split data must be an integer link type, because int.Parse throws on anything
    /// else.
    /// </summary>
    private void RichTextUrlClick(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return;
        }
        if (currentType == ShowChatType.TV)
        {
            return ;
        }
        ChatManager.RichTextClickHandler(data);
        string[] output = data.Split(RichTextFormat.AttributeValueSplit);
       
        string clickType = output[0];
        ChatLinkType chatClickType = (ChatLinkType)int.Parse(clickType);
        if(chatClickType == ChatLinkType.RoleInfo)
        {
            // A role-info link also places the role info panel at roleInfoPos.
            UIManager.instance.SetPanelPosition(UIPath.SimpleRoleInfoPanel,roleInfoPos.transform);
        }
    }

    /// <summary>
    /// Steps the selection by i, which is -1 or +1 from the arrow buttons. A target outside the
    /// list is ignored; for example, with three roles and the current one at index 2, +1 gives 3,
    /// which is not below 3, so nothing happens.
    /// </summary>
    private void PrivateListMove(int i)
    {
        if (currentPrivateChatVO != null)
        {
            int index = privateChatRoles.IndexOf(currentPrivateChatVO);
            int toIndex = index + i;
            if (toIndex >= 0 && toIndex < privateChatRoles.Count)
            {
                SwichtPrivateChatRole(privateChatRoles[toIndex]);
            }
        }
    }

    /// <summary>
    /// Both arrows start hidden; left appears when the current role has a predecessor and right
    /// when it has a successor. If the current role is not in the list, IndexOf returns -1, so only
    /// the right arrow shows.
    /// </summary>
    private void CheckLeftRightBtn()
    {
        Utility.Hide(leftBtn.gameObject);
        Utility.Hide(rightBtn.gameObject);
        if (privateChatRoles.Count > 0)
        {
            int index = privateChatRoles.IndexOf(currentPrivateChatVO);
            if (index > 0)
            {
                Utility.Show(leftBtn.gameObject);
            }
            if (index < privateChatRoles.Count - 1)
            {
                Utility.Show(rightBtn.gameObject);
            }
        }
    }

    /// <summary>
    /// Dragging past the top on the Private tab asks ChatManager for older history of the selected
    /// role.
    /// </summary>
    private void OnChatDragTop()
    {
        if(currentType == ShowChatType.Private)
        {
            if(currentPrivateChatVO != null)
                ChatManager.instance.LoadPlayerHistroyChat(currentPrivateChatVO.roleId);
        }
    }

    /// <summary>
    /// Editor context-menu helper that feeds ten dummy messages through the normal new-message
    /// path.
    /// </summary>
    [ContextMenu("Test")]
    void TestMenu()
    {
        int max = i + 10;
        while (i < max)
        {

            ChatVO chat = new ChatVO();
            chat.message = "dddddddddddddddddddddddddddddddddddddddddddddddddddd" + i;

            OnGotNewMessageHandler(chat);
            this.i++;
        }
    }

    /// <summary>
    /// The private layout is 340 high because the role list takes the space that the normal layout
    /// (434 high, clip centre raised by 50) uses. Sizes are set before ResetPosition and
    /// ResetAndUpdateAnchors so that both use the new dimensions.
    /// </summary>
    private void SwitchToPrivateChat()
    {
        PrivateBox.gameObject.SetActive(true);

        TextScorllView.panel.baseClipRegion = new Vector4(0, 0, 772, 340);
        richText.height = 340;
        richText.width = 772;
        TextScorllView.ResetPosition();
        richText.ResetAndUpdateAnchors();
        CurMessageboxType = MessageBoxType.Private;
    }

    private void SwitchToNormalChat()
    {
        PrivateBox.gameObject.SetActive(false);
        
        TextScorllView.panel.baseClipRegion = new Vector4(0, 50, 772,434);
        richText.height = 434;
        richText.width = 772;
        TextScorllView.ResetPosition();
        richText.ResetAndUpdateAnchors();
        CurMessageboxType = MessageBoxType.Normal;
    }

    /// <summary>
    /// When AnchorActivityPart.extends is true, the clip moves left to centre -184 with width 398
    /// and the text narrows to 386; otherwise it is 772 wide with text 760. On the TV tab the tips
    /// line is applied right after, so it precedes the chats.
    /// </summary>
    private void SwitchToTVChat()
    {
        PrivateBox.gameObject.SetActive(false);

        TextScorllView.panel.baseClipRegion = AnchorActivityPart.extends ? new Vector4(-184, 0, 398, 340) : new Vector4(0, 0, 772, 340);
        richText.height = 340;
        richText.width = AnchorActivityPart.extends ? 386 : 760;
        TextScorllView.ResetPosition();
        richText.ResetAndUpdateAnchors();
        CurMessageboxType = MessageBoxType.TV;

        if(currentType == ShowChatType.TV)
        {
            richText.ApplyString(GetTVTipsCode(), true, false);
        }
    }

    /// <summary>
    /// Only the Current channel is limited, to the waiting room and gameplay states; every other
    /// channel is always allowed here.
    /// </summary>
    bool CurrentStateCanSendMessage()
    {
        if(currentSendType == SendChatType.Current)
        {
            if(GameManager.instance.state != GameState.WaitingRoom && GameManager.instance.state != GameState.GamePlay)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Rejects a send within 0.5 s of the last one. For example, a last send at 10.0 and a new one
    /// at 10.4 gives 0.4 &lt;= 0.5, which is refused; at 10.6 it is accepted.
    /// </summary>
    bool CheckRateTime()
    {
        if(Time.realtimeSinceStartup - lastSendMessageTime <= 0.5f)
        {
            MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("chat_so_quick"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// The message is trimmed first, so whitespace-only input counts as blank.
    /// </summary>
    void OnMessageHandler(string message)
    {
        message = message.Trim();

        if(string.IsNullOrEmpty(message))
        {
            MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("ChatNotBlank"));
            return;
        }

        // TV messages skip the rate check and leave the input text in place, but still stamp
        // lastSendMessageTime when CheckAnchor passes.
        if(currentSendType == SendChatType.TV)
        {
            if(CheckAnchor(true))
            {
                ChatManager.instance.SetChatMessageToTV(message);
                lastSendMessageTime = Time.realtimeSinceStartup;
            }
            return ;
        }

        if(!CheckRateTime())
        {
            return;
        }

        RALSAVO.ChatType type = GetCurrentChatType();

        // City chat needs a city set on the player; a CityId of 0 means none.
        if(type == RALSAVO.ChatType.type_city && SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.CityId == 0)
        {
            MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("NoSettingCity"));
            return;
        }

        // Private messages skip the state check. The input is cleared and the timer stamped only
        // when a role is selected and ChatManager accepts the send.
        if(type == RALSAVO.ChatType.type_private)
        {
            if ( currentPrivateChatVO != null && ChatManager.instance.SendChatMessageToServer(message, currentPrivateChatVO.roleId))
            {
                chatInput.Clear();
                lastSendMessageTime = Time.realtimeSinceStartup;
            }
        }
        else
        {
            if(!CurrentStateCanSendMessage())
            {
                MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("current_canot_send"));
                return;
            }
            if(type == RALSAVO.ChatType.type_guild && GuildProxy.instance.myGuildInfo == null)
            {
                MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("no_guild"));
                return;
            }

            // The item chosen through ChatHornData counts only when its channel equals the channel
            // being sent on. For example, a small speaker item maps to SmallHorn and
            // type_little_speaker; if the user switched to Guild, isuse stays false and source
            // falls back to NotSpecific.
            bool isuse = false;
            if (currentSelectId != 0)
            {
                SendChatType sindex = GetSendTypeByItemId((uint)currentSelectId);
                RALSAVO.ChatType stype = GetSendTypeChatType(sindex);
                if (stype == type)
                {
                    isuse = true;
                }
            }
            if (!isuse)
            {
                source = SpeakerSourceType.NotSpecific;
            }

			// All follow-up (clearing input, consuming the item, ending the horn guide, stamping
			// the time) happens only when ChatManager accepts the message.
			if(ChatManager.instance.SendChatMessageToServer(message, type,source))
            {
                chatInput.Clear();
                if (isuse)
                {
                    source = SpeakerSourceType.NotSpecific;
                    currentSelectId = 0;
                }
                if (IsInGuide())
                {
                    GuideProxy.instance.curType = GuideType.TypeNull;
                }
                lastSendMessageTime = Time.realtimeSinceStartup;
            }
        }

        
    }

    /// <summary>
    /// When the GVoice toggle is on, param is passed on as a GCloudVoiceErr and data is not used;
    /// otherwise the raw data and param go to ChatManager. A private record with no selected role
    /// sends nothing and does not stamp the timer.
    /// </summary>
    void OnRecordHandner(byte[] data,int param)
    {
        if(!CheckRateTime())
        {
            return;
        }
        if(!CurrentStateCanSendMessage())
        {
            MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("current_canot_send"));
            return;
        }

        RALSAVO.ChatType type = GetCurrentChatType();

        if (type == RALSAVO.ChatType.type_private)
        {
            if (currentPrivateChatVO != null)
            {
                if(ModuleToggleReader.instance.GetItem("GVoice"))
                {
                    GVoiceManager.instance.SendRecord(type,currentPrivateChatVO.roleId,(gcloud_voice.GCloudVoiceErr)param);
                }
                else
                {
                    ChatManager.instance.SendChatMessageToServer(data, param, currentPrivateChatVO.roleId);
                }
                lastSendMessageTime = Time.realtimeSinceStartup;
            }
        }
        else if (type == RALSAVO.ChatType.type_current)
        {
            if(ModuleToggleReader.instance.GetItem("GVoice"))
            {
                GVoiceManager.instance.SendRecord(type,0,(gcloud_voice.GCloudVoiceErr)param);
            }
            else
            {
                ChatManager.instance.SendChatMessageToServer(data, param, type);
            }
            lastSendMessageTime = Time.realtimeSinceStartup;
        }
        else
        {
            if(type == RALSAVO.ChatType.type_guild && GuildProxy.instance.myGuildInfo == null)
            {
                MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("no_guild"));
                return ;
            }
            if(ModuleToggleReader.instance.GetItem("GVoice"))
            {
                GVoiceManager.instance.SendRecord(type,0,(gcloud_voice.GCloudVoiceErr)param);
            }
            else
            {
                ChatManager.instance.SendChatMessageToServer(data, param, type);
            }
            lastSendMessageTime = Time.realtimeSinceStartup;

        }
    }

    /// <summary>
    /// The Private tab always overrides the drop-down channel.
    /// </summary>
    RALSAVO.ChatType GetCurrentChatType()
    {
        if (currentType == ShowChatType.Private)
        {
            return RALSAVO.ChatType.type_private;
        }
        return GetSendTypeChatType(currentSendType);
    }

    /// <summary>
    /// TV has no case, so it, like any unlisted value, falls through to type_current.
    /// </summary>
    RALSAVO.ChatType GetSendTypeChatType(SendChatType currentSendType)
    {
        switch (currentSendType)
        {
            case SendChatType.Current:
                {
                    return RALSAVO.ChatType.type_current;
                }
            case SendChatType.Guild:
                {
                    return RALSAVO.ChatType.type_guild;
                }
            case SendChatType.Private:
                {
                    return RALSAVO.ChatType.type_private;
                }
            case SendChatType.SmallHorn:
                {
                    return RALSAVO.ChatType.type_little_speaker;
                }
            case SendChatType.BigHorn:
                {
                    return RALSAVO.ChatType.type_big_speaker;
                }
            case SendChatType.UltimateHorn:
                {
                    return RALSAVO.ChatType.type_u_speaker;
                }
            case SendChatType.City:
                return RALSAVO.ChatType.type_city;
        }
        return RALSAVO.ChatType.type_current;
    }



    /// <summary>
    /// Fills one recycled list item. Indexes outside privateChatRoles are ignored, and the role is
    /// stored as the listener parameter for the click and delete handlers. Unread counts above 20
    /// show "20+": 21 shows "20+", while 20 shows "20". In delete mode the item wobbles, hides its
    /// selection and unread marks and shows the delete button; leaving the mode resets its rotation
    /// to identity.
    /// </summary>
    void PrivateChatRoleHandler(GameObject go, int realIndex, int rowIndex)
    {
        if(realIndex < 0 || realIndex >= privateChatRoles.Count)
        {
            return ;
        }
        GameObject slected = GameUtils.FindGameObjectInChildrenByName(go, "selected");
        PrivateChatRoleVO chatRole = privateChatRoles[realIndex];

        UIEventListener.Get(go).onClick = PrivateChatRoleClickHandler;
        UIEventListener.Get(go).onLongPress = PrivateChatRoleLongPressHandler;
        UIEventListener.Get(go).parameter = chatRole;

        UITexture tex = GameUtils.GetComponentInChildrenByName<UITexture>(go, "PhotoTexture");
        NGUIUtil.SetRolePhotoIcon(tex, chatRole.roleId, string.Empty);

        GameObject unread = GameUtils.FindGameObjectInChildrenByName(go, "unRead");
        GameObject deleteBtn = GameUtils.FindGameObjectInChildrenByName(go, "deleteBtn");
        
        UIEventListener.Get(deleteBtn).onClick = DeleteChatRoleHandler;
        UIEventListener.Get(deleteBtn).parameter = chatRole;

        if (chatRole.unReadMessageCount > 0)
        {
            Utility.Show(unread,true);

            UILabel unReadCountLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "UnReadCount");
            unReadCountLabel.text = chatRole.unReadMessageCount>20?"20+":chatRole.unReadMessageCount.ToString();
        }
        else
        {
            Utility.Hide(unread);
        }

        if (currentPrivateChatVO == chatRole)
        {
            Utility.Show(slected,true);
        }
        else
        {
            Utility.Hide(slected);
        }

        if(deleteState)
        {
            go.GetComponent<TweenRotation>().enabled = true;
            Utility.Hide(slected);
            Utility.Hide(unread);
            Utility.Show(deleteBtn.gameObject,true);
        }
        else
        {
            go.GetComponent<TweenRotation>().enabled = false;
            go.transform.localRotation = Quaternion.identity;
            Utility.Hide(deleteBtn.gameObject);

        }
    }

    /// <summary>
    /// Enters delete mode and redraws every visible item so that they all show delete buttons.
    /// </summary>
    void PrivateChatRoleLongPressHandler(GameObject go)
    {
        deleteState = true;
        privateChatRoleWrap.ResetContent(privateChatRoles.Count, false, false);
    }

    /// <summary>
    /// Deletion goes through ChatManager only after the confirm box returns YES.
    /// </summary>
    void DeleteChatRoleHandler(GameObject go)
    {
        PrivateChatRoleVO chatRole = (PrivateChatRoleVO)UIEventListener.Get(go).parameter;

        MessageBoxManager.instance.ShowConfirmBox(StringTableReader.instance.GetItem("ChatDeleteRoleConfirm"), (result) =>
        {
            if (result == MessageBoxManager.Result.YES)
            {
                ChatManager.instance.DeletePriaveRole(chatRole.roleId);
            }
        }, true);
    }

    /// <summary>
    /// A direct tap selects the role without scrolling the list to it.
    /// </summary>
    void PrivateChatRoleClickHandler(GameObject go)
    {
        PrivateChatRoleVO chatRole = (PrivateChatRoleVO)UIEventListener.Get(go).parameter;
        SwichtPrivateChatRole(chatRole, false);
    }

    /// <summary>
    /// chatrole must not be null, since its roleId is read for ReadMessage. The items are redrawn
    /// before scrolling so the highlight moves, and SendChatTypeChanged runs after the assignment
    /// so the drop-down label shows the new role's name. The view refresh is queued for the next
    /// Update.
    /// </summary>
    void SwichtPrivateChatRole(PrivateChatRoleVO chatrole, bool scrollToSelected = true)
    {
        currentPrivateChatVO = chatrole;
        privateChatRoleWrap.ResetContent(privateChatRoles.Count, false, false);
        if(currentPrivateChatVO != null && scrollToSelected)
        {
            privateChatRoleWrap.ScrollToIndex(privateChatRoles.IndexOf(currentPrivateChatVO));
        }
        ChatManager.instance.ReadMessage(chatrole.roleId);

        SendChatTypeChanged();

        RefreshAllChats();

        CheckLeftRightBtn();
        ChatManager.instance.LoadPlayerHistroyChat(currentPrivateChatVO.roleId);
       

    }

    /// <summary>
    /// Fills the input with ChatManager's last chat message without sending it.
    /// </summary>
    void OnLastMessageHandler()
    {
        chatInput.textInput.value = ChatManager.instance.GetLastChatMessage();
    }

    /// <summary>
    /// Only the Private tab asks for confirmation before clearing.
    /// </summary>
    void OnClearHandler()
    {
        if(currentType == ShowChatType.Private)
        {
            MessageBoxManager.instance.ShowConfirmBox(StringTableReader.instance.GetItem("ChatDeleteConfirm"), (result) =>
                {
                    if(result == MessageBoxManager.Result.YES)
                    {
                        ClearCurrentTypeChat();
                    }
                }, true);
        }
        else
        {
            ClearCurrentTypeChat();
        }
        
    }

    /// <summary>
    /// Removes every chat currently shown from ChatManager, also clears the stored messages for the
    /// selected private role, then requeues whatever remains.
    /// </summary>
    void ClearCurrentTypeChat()
    {
        ChatManager.instance.RemoveChat(showChats);
        if(currentType == ShowChatType.Private)
        {
            if(currentPrivateChatVO != null)
            {
                ChatManager.instance.ClearMessage(currentPrivateChatVO.roleId);
            }
        }

        GetAllChats();
    }

    /// <summary>
    /// Same reload as RefreshAllChats: clears on the next render and queues ChatManager's current
    /// chats.
    /// </summary>
    void GetAllChats()
    {
        mClear = true;
        willAddChats.Clear();
        willAddChats.AddRange(ChatManager.instance.GetAllChats(50));

        mChatChanged = true;
    }

    /// <summary>
    /// Indexes outside 0 to 6 keep the previous send type, but SendChatTypeChanged still runs.
    /// </summary>
    void OnDropDownHandler()
    {
        switch (dropDownList.SelectedIndex)
        {
            case 0:
                currentSendType = SendChatType.Current;
                break;
            case 1:
                currentSendType = SendChatType.BigHorn;
                break;
            case 2:
                currentSendType = SendChatType.SmallHorn;
                break;
            case 3:
                currentSendType = SendChatType.UltimateHorn;
                break;
            case 4:
                currentSendType = SendChatType.Guild;
                break;
            case 5:
                currentSendType = SendChatType.TV;
                break;
            case 6:
                currentSendType = SendChatType.City;
                break;

        }

        SendChatTypeChanged();
    }

    /// <summary>
    /// On the Private tab the drop-down is disabled and shows the selected role's name, or nothing
    /// if no role is selected. Horn channels limit input to 30 characters and grey the record
    /// button. On TV, a player with IsTV set gets both buttons greyed; otherwise TV allows 50
    /// characters with text only. Every other channel allows 50 characters plus recording. The IsTV
    /// branch leaves characterLimit unchanged.
    /// </summary>
    void SendChatTypeChanged()
    {
        CheckTV();

        GameObject icon = GameUtils.FindGameObjectInChildrenByName(dropDownList.gameObject, "icon");
        if(currentType == ShowChatType.Private)
        {
            Utility.Hide(icon);
            dropDownList.enabled = false;
            if (currentPrivateChatVO != null)
            {
                NGUIUtil.SetRoleName(dropDownList.TextLabel, currentPrivateChatVO.roleId, string.Empty,false);
            }
            else
            {
                dropDownList.TextLabel.text = string.Empty;
            }
        }
        else
        {
            Utility.Show(icon);
            dropDownList.enabled = true;
            dropDownList.TextLabel.text = dropDownList.GetSelectItemLabel();
        }

        if (CurrentIsSendHorn())
        {
            chatInput.SetTextInputState();
            chatInput.textInput.characterLimit = 30;
            UIGrayWidget.Get(chatInput.RecordBtn.gameObject).Gray = true;
            UIGrayWidget.Get(chatInput.sendMessageBtn.gameObject).Gray = false;
        }
        else
        {
            if (currentSendType == SendChatType.TV)
            {
                if(RoleManager.instance.myPlayerData.publicInfo.IsTV)
                {
                    chatInput.SetTextInputState();
                    UIGrayWidget.Get(chatInput.RecordBtn.gameObject).Gray = true;
                    UIGrayWidget.Get(chatInput.sendMessageBtn.gameObject).Gray = true;
                }
                else
                {
                    chatInput.textInput.characterLimit = 50;
                    UIGrayWidget.Get(chatInput.RecordBtn.gameObject).Gray = true;
                    UIGrayWidget.Get(chatInput.sendMessageBtn.gameObject).Gray = false;
                }
            }
            else
            {
                chatInput.textInput.characterLimit = 50;
                UIGrayWidget.Get(chatInput.RecordBtn.gameObject).Gray = false;
                UIGrayWidget.Get(chatInput.sendMessageBtn.gameObject).Gray = false;
            }
        }
    }

    /// <summary>
    /// Small, big and ultimate horns count as horn sending, except on the Private tab with a role
    /// selected, where private chat takes over.
    /// </summary>
    bool CurrentIsSendHorn()
    {
        if (currentSendType == SendChatType.SmallHorn
        || currentSendType == SendChatType.BigHorn
        || currentSendType == SendChatType.UltimateHorn)
        {
            if(currentType == ShowChatType.Private && currentPrivateChatVO != null)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// The selected toggle is identified by its GameObject name, so renaming a toggle breaks the
    /// mapping. The System tab moves the drop-down but leaves currentSendType as it was, and the
    /// Private tab leaves the drop-down alone. Selecting the tab that is already active returns
    /// before refreshing.
    /// </summary>
    void OnToggleChangeHandler()
    {
        ShowChatType oldType = currentType;

        switch (toggleGroup.selected.name)
        {
            case "AllBtn":
                currentType = ShowChatType.All;
                dropDownList.SelectedIndex = 2; //小喇叭
                currentSendType = SendChatType.SmallHorn;
                break;
            case "HornBtn":
                currentType = ShowChatType.Horn;
                dropDownList.SelectedIndex = 2; //小喇叭
                currentSendType = SendChatType.SmallHorn;

                break;
            case "CurrentBtn":
                currentType = ShowChatType.Current;
                dropDownList.SelectedIndex = 0;
                currentSendType = SendChatType.Current;
                break;
            case "GuildBtn":
                currentType = ShowChatType.Guild;
                dropDownList.SelectedIndex = 4;
                currentSendType = SendChatType.Guild;
                break;
            case "PrivateBtn":
                currentType = ShowChatType.Private;
                currentSendType = SendChatType.Private;
                break;
            case "SystemBtn":
                currentType = ShowChatType.System;
                dropDownList.SelectedIndex = 2; //小喇叭;
                break;
            case "TVBtn":
                currentType = ShowChatType.TV;
                dropDownList.SelectedIndex = 5;
                currentSendType = SendChatType.TV;
                break;
            case "CityBtn":
                currentType = ShowChatType.City;
                dropDownList.SelectedIndex = 6;
                currentSendType = SendChatType.City;
                break;
        }

        if (oldType == currentType)
        {
            return;
        }
        
        RefreshAllChats();
        SendChatTypeChanged();
    }
		
	/// <summary>
	/// Passes only when the anchor is working and the player is in the Anchor voice room; each
	/// failure shows its own message only when showNotice is true.
	/// </summary>
	bool CheckAnchor(bool showNotice=false){
        if(!SingletonBehaviour<GVoiceManager>.instance.AnchorWorking())
        {
			if(showNotice)
			{
				Singleton<MessageBoxManager>.instance.ShowMessageKey("current_no_anchor");
			}
			return false;
        }

        if(SingletonBehaviour<GVoiceManager>.instance.curVoiceType!=VoiceRoomType.Anchor)
        {
            if(showNotice)
            {
                Singleton<MessageBoxManager>.instance.ShowMessageKey("not_in_anchor_voice");
            }
            return false;
        }
		return true;
	}

    /// <summary>
    /// Public entry that asks GVoiceManager to switch the player into the Anchor voice room.
    /// </summary>
    public void JoinAnchor()
    {
        SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(VoiceRoomType.Anchor, true);
    }

    /// <summary>
    /// On the TV tab the AnchorBox is shown, and NoneAnchor appears when an anchor is working but
    /// the player is not in the anchor room; other tabs hide both. The input tip red point is
    /// managed only until it has been saved to prefs.
    /// </summary>
    void CheckTV()
    {
        if(currentType == ShowChatType.TV)
        {
			if((SingletonBehaviour<GVoiceManager>.instance.curVoiceType != VoiceRoomType.Anchor) && SingletonBehaviour<GVoiceManager>.instance.AnchorWorking())
            {
                Utility.Show(NoneAnchor);
            }
            else
            {
                Utility.Hide(NoneAnchor);
            }
            Utility.Show(AnchorBox.gameObject);
        }
        else
        {
            Utility.Hide(AnchorBox.gameObject);
            Utility.Hide(NoneAnchor);
        }

        if(!Singleton<RedpointProxy>.instance.HasPointInPrefs(PointTypeKey.AnchorInputTips))
        {
            if(currentType == ShowChatType.TV && (SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor) && SingletonBehaviour<GVoiceManager>.instance.AnchorWorking())
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.AnchorInputTips, Singleton<StringTableReader>.instance.GetItem("chatwith_anchor"));
            }
            else
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.AnchorInputTips, null);
            }
        }
    }

    /// <summary>
    /// Queues a full reload: the next render clears the view, re-filters ChatManager's chats for
    /// the current tab and scrolls to the bottom.
    /// </summary>
    void RefreshAllChats()
    {
        mClear = true;
        willAddChats.Clear();
        willAddChats.AddRange(ChatManager.instance.GetAllChats(50));
        mChatChanged = true;
    }

    /// <summary>
    /// A role not yet listed is put at the front locally; then toggle index 4 is selected and the
    /// role opened.
    /// </summary>
    void OnPrivateChatRoleActionHandler(PrivateChatRoleVO chat)
    {
        if(!privateChatRoles.Contains(chat))
        {
            privateChatRoles.Insert(0,chat);
        }

        toggleGroup.SelecedIndex = 4;
        SwichtPrivateChatRole(chat);
    }

    /// <summary>
    /// Rendering is deferred to Update, so several messages arriving in one frame cost a single
    /// Draw.
    /// </summary>
    void OnGotNewMessageHandler(ChatVO chat)
    {
        willAddChats.Add(chat);
        mChatChanged = true;
    }

    /// <summary>
    /// Only chats with a cached block are removed from the view; a chat that was never rendered
    /// leaves the view unchanged.
    /// </summary>
    void OnRemoveMessageHandler(ChatVO chat)
    {
        if(chatMessageCache.ContainsKey(chat))
        {
            RichTextFormat.TextContentInfo contentInfo = chatMessageCache[chat];
            richText.RemoveTextContentInfo(contentInfo);

            chatMessageCache.Remove(chat);
        }
    }

    /// <summary>
    /// A time header is added when there is no earlier header or the chat is more than
    /// ChatVO.ShowTimeRate seconds after the last chat that got one, not the last chat shown. Chats
    /// closer together therefore share one header until the gap from that header's chat is
    /// exceeded. useCache false forces a fresh format even when a cached block exists.
    /// </summary>
    private void ApplyChat(ChatVO chat, bool back = false, bool useCache = true)
    {
        RichTextFormat.TextContentInfo textContentInfo = null;
        if(chatMessageCache.ContainsKey(chat) && useCache)
        {
            textContentInfo = chatMessageCache[chat];
        }
        ChatVO lastChat = null;
        if(showTimeChats.Count > 0)
        {
            lastChat = showTimeChats[showTimeChats.Count - 1];
        }
        if(lastChat == null || (chat.time - lastChat.time).TotalSeconds > ChatVO.ShowTimeRate)
        {
            richText.ApplyString(GetChatTimeCode(chat), back, false);
            showTimeChats.Add(chat);
        }
        if(textContentInfo != null)
        {
            richText.ApplyContentInfo(textContentInfo, back, false);
        }
        else
        {
            textContentInfo = richText.ApplyString(GetChatRichTextMessage(chat), back, false);
            chatMessageCache.TryAddValue(chat, textContentInfo);
        }
    }

    const string TIME_CODE_PATTERN_1 = "[p=halign:center,size:1*0][t=fsize:20,color:C34082]{0}[/t][/p]";
    const string TIME_CODE_PATTERN_2 = "[p=halign:center,size:1*0][t=fsize:20,color:C34082]{0}[/t][/p]";
    /// <summary>
    /// Days are compared against server time, not the device clock. A chat from the same server day
    /// shows only the time, such as 14:05:09, while an older one also shows year, month and day.
    /// </summary>
    string GetChatTimeCode(ChatVO chat)
    {
        DateTime now = TimeManager.instance.GetServerTime();
        DateTime t = chat.time;
        if (now.Year == t.Year && now.Month == t.Month && now.Day == t.Day)
        {
            return string.Format(TIME_CODE_PATTERN_1, chat.time.ToString("HH:mm:ss"));
        }
        else
        {
            return string.Format(TIME_CODE_PATTERN_2, chat.time.ToString("yyyy/MM/dd HH:mm:ss"));
        }
    }

    const string TV_TIPS_PATTERN = "[p=padding:3][t=color:C34082]{0}[/t][/p]";

    /// <summary>
    /// In the anchor room with the anchor working, it shows the join message; with no anchor
    /// working, it shows the work schedule; working but not joined gives an empty string, so no
    /// tips line is drawn.
    /// </summary>
    string GetTVTipsCode()
    {
        string tips = null;
        if(SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor && SingletonBehaviour<GVoiceManager>.instance.AnchorWorking())
        {
            tips = Singleton<StringTableReader>.instance.GetItem("JoinAnchorChatMessage");
        }
		else if (!SingletonBehaviour<GVoiceManager>.instance.AnchorWorking())
        {
			tips = SingletonBehaviour<GVoiceManager>.instance.GetWorkSchedule();
        }
        if(!string.IsNullOrEmpty(tips))
        {
            return string.Format(TV_TIPS_PATTERN,tips);
        }
        return string.Empty;
    }

    /// <summary>
    /// Layout is fixed first: TV or another non-private tab switches only when the current layout
    /// differs, and the Private tab switches only when roles exist, selecting the first one if none
    /// is selected. With no private roles the previous layout stays. Scroll position is sampled
    /// before anything is added, so the view follows new chats only if it was already at an edge.
    /// </summary>
    void ChatChange()
    {
        if (mClear)
        {
            richText.Clear();
            showTimeChats.Clear();
            showChats.Clear();
        }
        if (currentType == ShowChatType.TV)
        {
            if (CurMessageboxType != MessageBoxType.TV)
            {
                SwitchToTVChat();
            }
        }
        else if (currentType != ShowChatType.Private)
        {
            if (CurMessageboxType != MessageBoxType.Normal)
            {
                SwitchToNormalChat();
            }
        }
        else if (currentType == ShowChatType.Private && privateChatRoles.Count > 0)
        {


            if (currentPrivateChatVO == null)
            {
                SwichtPrivateChatRole(privateChatRoles[0]);
            }
            else
            {
                ChatManager.instance.ReadMessage(currentPrivateChatVO.roleId);
            }

            if (CurMessageboxType != MessageBoxType.Private)
            {
                SwitchToPrivateChat();
            }
        }

        bool isScrollBottom = false;
        isScrollBottom = richText.IsScrollToTopAndBottom(false);

        bool addChatToBottom = false;

        int index = 0;
        foreach (var chat in willAddChats)
        {
            if (ChatIsCurrentType(chat) && willAddChats.Contains(chat))
            {
                //裁剪掉不属于当前消息框的消息记录。
                ChatVO showlast = showChats.Count > 0 ? showChats[0] : null;

                // showChats[0] is the first chat shown. A chat with an older timestamp is applied
                // with back false, and any other chat with back true, which also marks the view
                // for scrolling to the bottom.
                if(showlast != null && chat.timestamp < showlast.timestamp)
                {
                    ApplyChat(chat, false);
                }
                else
                {
                    ApplyChat(chat, true);
                    addChatToBottom = true;
                }
                showChats.Add(chat);
            }
            index++;
        }

        

        // Chats that failed the filter are dropped here as well; they return only through a later
        // reload.
        willAddChats.Clear();

        richText.Draw();

        // After a clear the view always jumps to the bottom; otherwise it does so only when new
        // chats arrived while it was at an edge.
        if ((addChatToBottom && isScrollBottom) || mClear)
        {
            richText.ScrollToBottom(false);
        }
        mClear = false;
        mChatChanged = false;
    }

    /// <summary>
    /// Delete mode lasts while the UI selection is inside the role list; any selection elsewhere,
    /// or none, exits it and redraws the items.
    /// </summary>
    void Update()
    {
        if (mChatChanged)
        {
            ChatChange();
        }

        if(deleteState)
        {
            if(UICamera.selectedObject != null && NGUITools.IsChild(privateChatRoleWrap.transform, UICamera.selectedObject.transform))
            {
                return ;
            }

            deleteState = false;
            privateChatRoleWrap.ResetContent(privateChatRoles.Count, false, false);
        }
    }

    /// <summary>
    /// All excludes history and TV chats. Horn excludes small speakers. Private needs the selected
    /// role to be either the sender or the destination. TV chats show only while CheckAnchor
    /// passes. Any other combination is rejected.
    /// </summary>
    bool ChatIsCurrentType(ChatVO chat)
    {
        switch (currentType)
        {
            case ShowChatType.All:
                return !chat.isHistroy && !chat.isTV;
            case ShowChatType.Current:
                if (chat.isCurrent)
                {
                    return true;
                }
                break;
            case ShowChatType.Guild:
                if (chat.isGuild)
                {
                    return true;
                }
                break;
            case ShowChatType.Horn:
                if (chat.isSpeaker && !chat.isSmallSpeaker)
                {
                    return true;
                }
                break;
            case ShowChatType.Private:
                if (chat.isPrivate)
                {
                    if(currentPrivateChatVO != null)
                    {
                        if(currentPrivateChatVO.roleId == chat.RoleId || currentPrivateChatVO.roleId == chat.DestId)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                break;
            case ShowChatType.System:
                if (chat.isSystem)
                {
                    return true;
                }
                break;
            case ShowChatType.TV:
                if(!CheckAnchor(false))
                {
                    return false;
                }
                if(chat.isTV)
                {
                    return true;
                }
                break;
            case ShowChatType.City:
                if(chat.IsCity)
                {
                    return true;
                }
                break;
        }
        return false;
    }

    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();
    }

    /// <summary>
    /// True only during the HornWord guide step, which OnMessageHandler ends after a successful
    /// send.
    /// </summary>
    bool IsInGuide()
    {
        return Singleton<GuideProxy>.instance.curType == GuideType.HornWord;
    }

    /// <summary>
    /// Random.Range with ints excludes the upper bound, so the key is one of guideHorn0 to
    /// guideHorn4. Before Start has run, the drop-down is left for Start to set.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();

        if (IsInGuide())
        {
            string key = "guideHorn" + UnityEngine.Random.Range(0, 5); ;
            chatInput.textInput.value = LanguageManager.Get(key);

            if (started)
            {
                dropDownList.SelectedIndex = 2;
            }
        }

        if(GVoiceManager.instance != null)
            GVoiceManager.instance.GetAnchorInfo();
    }

    /// <summary>
    /// Layout currently applied; ChatChange compares against it to avoid rebuilding the scroll view
    /// on every render.
    /// </summary>
    MessageBoxType CurMessageboxType = MessageBoxType.Normal;

    string GetRoleNameCode(ChatVO chat,bool desc = false)
    {
        return ChatBoxControl.GetRoleNameCode(chat,desc,string.Empty);
    }

    string GetRoleUrl(ChatVO chat,bool desc = false)
    {
        return ChatBoxControl.GetRoleUrl(chat,desc);
    }

    /// <summary>
    /// The category is picked in order (TV, system, speaker, current, guild, private, city) and the
    /// first match wins. current_bg and the Current label are the defaults. A message that is empty
    /// after stripping colour codes becomes a single space. Question chats supply their own body
    /// markup, and the template is chosen with record first, then TV, then normal.
    /// </summary>
    string GetChatRichTextMessage(ChatVO chat)
    {
        string titleColor = "current_bg";
        string titleLabel = Singleton<StringTableReader>.instance.GetItem("Current");

        string chatbgColor = "normal_bg";
        string roleName = string.Format("[t=fsize:22,color:C34082]{0}[/t]",ChatBoxControl.GetChatRoleNameUrl(chat,string.Empty));


        string message = chat.message.IgnoreBBCodeColor();
        if (string.IsNullOrEmpty(message))
        {
            message = " ";
        }
        string messageColr = "6F6E6A";
        string messageIgnore = string.Format("{0}", message);
        if (chat.isSelf)
        {
            chatbgColor = "self_chat_bg";
            messageColr = "6F6E6A";
        }
        if(chat.isTV)
        {
            titleLabel = string.Empty;
            titleColor = "xxxx";

            // TV chats use zone and role name as plain text instead of the clickable role link,
            // and have no title label.
            roleName = string.Format("[t=fsize:22,color:C34082]{0}:{1}[/t]",chat.ZoneName,chat.RoleName);
        }
        else if (chat.isSystem)
        {
            titleColor = "system_bg";
            titleLabel = Singleton<StringTableReader>.instance.GetItem("System");

        }
        else if (chat.isSpeaker)
        {
            if (chat.isSmallSpeaker)
            {
                titleLabel = Singleton<StringTableReader>.instance.GetItem("SmallHorn");
                titleColor = "small_horn_tiltle";

                chatbgColor = "normal_bg";
            }
            else if(chat.isBigSpeaker)
            {
                titleLabel = Singleton<StringTableReader>.instance.GetItem("BigHorn");
                titleColor = "big_horn_title_bg";

                chatbgColor = "big_horn_chat_bg";
                messageColr = "2AA7A1";
            }
            else if(chat.isLoverSmallSpeaker)
            {
                titleLabel = Singleton<StringTableReader>.instance.GetItem("SmallLoverHorn");
                titleColor = "small_horn_tiltle";

                chatbgColor = "normal_bg";

                roleName = Singleton<StringTableReader>.instance.GetItem("LoverHornChat",ChatBoxControl.GetChatRoleNameUrl(chat,string.Empty),ChatBoxControl.GetChatDestRoleNameUrl(chat,string.Empty));
                roleName = string.Format("[t=fsize:22,color:C34082]{0}[/t]",roleName);
            }
            else if(chat.isLoverBigSpeaker)
            {
                titleLabel = Singleton<StringTableReader>.instance.GetItem("BigLoverHorn");
                titleColor = "big_horn_title_bg";

                chatbgColor = "big_horn_chat_bg";

                roleName = Singleton<StringTableReader>.instance.GetItem("LoverHornChat",ChatBoxControl.GetChatRoleNameUrl(chat,string.Empty),ChatBoxControl.GetChatDestRoleNameUrl(chat,string.Empty));
                roleName = string.Format("[t=fsize:22,color:C34082]{0}[/t]",roleName);
                messageColr = "2AA7A1";
            }
            else if (chat.isUSpeaker) 
            {
                titleLabel = Singleton<StringTableReader>.instance.GetItem("UHorn");
                titleColor = "zone_chat_title_bg";

                chatbgColor = "zone_chat_bg";
                messageColr = "DF7F04";
            }
            else
            {
                titleLabel = Singleton<StringTableReader>.instance.GetItem("Horn");
                chatbgColor = "big_horn_chat_bg";
                chatbgColor = "normal_bg";
            }
        }
        else if (chat.isCurrent)
        {
            titleColor = "current_bg";
            titleLabel = Singleton<StringTableReader>.instance.GetItem("Current");
        }
        else if (chat.isGuild)
        {
            titleColor = "guild_bg";
            titleLabel = Singleton<StringTableReader>.instance.GetItem("Guild");
        }
        else if (chat.isPrivate)
        {
            titleColor = "private_bg";
            titleLabel = Singleton<StringTableReader>.instance.GetItem("Private");

            if(chat.isSelf)
            {
                roleName = Singleton<StringTableReader>.instance.GetItem("PrivateChatMe",ChatBoxControl.GetChatDestRoleNameUrl(chat,string.Empty));
                roleName = string.Format("[t=fsize:22,color:C34082]{0}[/t]",roleName);
            }
            else
            {
                roleName = Singleton<StringTableReader>.instance.GetItem("PrivateChat",ChatBoxControl.GetChatRoleNameUrl(chat,string.Empty));
                roleName = string.Format("[t=fsize:22,color:C34082]{0}[/t]",roleName);
            }
        }
        else if(chat.IsCity)
        {
            titleLabel = Singleton<StringTableReader>.instance.GetItem("@22AB");
        }

        if(chat is QuestionChatVO)
        {
            messageIgnore = QuestionRichTextSymbolData.GetChatCode(chat as QuestionChatVO);
        }
        else
        {
            messageIgnore = string.Format("[t=color:{1}]{0}[/t]",message,messageColr);
        }

        string result = string.Empty;
        if (chat is RecordChatVO)
        {
            RecordChatVO record = chat as RecordChatVO;
            float width = 100f;
            // The record bubble width is fixed at 100. The length is shown with an apostrophe
            // suffix, so a recordTime of 5 reads 5'. The red point appears only while the record
            // is unread.
            result = string.Format(RecordChatStyle, chat.ChatId, titleColor, messageIgnore, titleLabel, roleName, string.Empty, width.ToString(), "1*" + record.ChatId, record.readed ? string.Empty : "[p][img=redPoint][/img][/p]", GetRoleUrl(chat), string.Format("{0}'",record.recordTime.ToString()));
        }
        else if(chat.isTV)
        {
            result = string.Format(TVChatStyle, chat.ChatId, messageIgnore, titleLabel, roleName, string.Empty, chatbgColor,GetRoleUrl(chat));
        }
        else
        {
            result = string.Format(NormalChatStyle, chat.ChatId, titleColor, messageIgnore, titleLabel, roleName, string.Empty, chatbgColor,GetRoleUrl(chat));
        }

        return result;
    }

	/// <summary>
	/// Runs only while the TV layout is applied; small selects the narrow layout. It clears and
	/// re-lays out at once, then renders the reloaded queue in the same call, passing useCache
	/// false so every chat is formatted again rather than reused from the cache. Because it resets
	/// mClear and mChatChanged at the end, the next Update does not render again.
	/// </summary>
	private void ExtendMessageBox(bool small)
	{
		if (CurMessageboxType != MessageBoxType.TV) {
			return;
		}
		richText.Clear ();
		showTimeChats.Clear ();
		showChats.Clear ();
		if (small) {
			TextScorllView.panel.baseClipRegion = new Vector4 (-184, 0, 398, 340);
			richText.height = 340;
			richText.width = 386;
		} else {
			TextScorllView.panel.baseClipRegion = new Vector4 (0, 0, 772, 340);
			richText.height=340;
			richText.width=760;
		}

		TextScorllView.ResetPosition();
		richText.ResetAndUpdateAnchors ();
		// Sets mClear, so the bottom scroll below always runs, and refills willAddChats for the
		// loop that follows.
		RefreshAllChats ();
		if (currentType == ShowChatType.TV) {
			richText.ApplyString (GetTVTipsCode (), true, false);
		}

		bool isScrollBottom = false;
		isScrollBottom = richText.IsScrollToTopAndBottom (false);

		bool addChatToBottom = false;
		int index = 0;
		foreach (var chat in willAddChats)
		{
			if(ChatIsCurrentType(chat) && willAddChats.Contains(chat))
			{
				//裁剪掉不属于当前消息框的消息记录。
				ChatVO showlast = showChats.Count > 0 ? showChats[0] : null;

				// Same placement rule as in ChatChange: chats older than the first shown chat go
				// in front, and the rest are appended.
				if(showlast != null && chat.timestamp < showlast.timestamp)
				{
					ApplyChat(chat, false,false);
				}
				else
				{
					ApplyChat(chat, true,false);
					addChatToBottom = true;
				}
				showChats.Add(chat);
			}
			index++;
		}

		willAddChats.Clear();
		richText.Draw();
		if ((addChatToBottom && isScrollBottom) || mClear)
		{
			richText.ScrollToBottom(false);
		}
		mClear = false;
		mChatChanged = false;
	}
}
