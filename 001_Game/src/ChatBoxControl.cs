/*
 * Runs the compact chat box: each incoming ChatVO is turned into rich-text markup by GetChatStr,
 * rendered into chatText, and kept in showChatVOs in timestamp order, with the parsed layout
 * cached per chat object. Clicking the box, its background, the horn area or the chat button opens
 * the full chat panel through the ChatProxy added in Awake. AddChat also flags some horn-type
 * chats, and the next Update starts a coroutine that loads the matching skin prefab under
 * hornSkinPos and hands it that chat. The "GVoice" module toggle decides whether recording goes to
 * GVoiceManager or to the MicroPhoneProxy. The GVoiceManager callbacks subscribed in Start are
 * removed again in OnDestroy.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ChatBoxControl : MonoBehaviour, IChatProxy, IMicroPhoneProxy
{
    public UIRichTextAdvanced chatText;

    public GameObject hornSkinPos;
    public UIScrollView scroll;
    public UIScrollBar scrollBar;
    /// <summary>
    /// Returned by GetMax; the class itself does not cap showChatVOs with this value.
    /// </summary>
    private int MaxChatContent = 10;
    private string chatStr = String.Empty;
    /// <summary>
    /// Chats currently displayed, arranged by AddChat so that older timestamps sit at the front;
    /// emptied by Clear.
    /// </summary>
    private List<ChatVO> showChatVOs = new List<ChatVO> ();
    /// <summary>
    /// Set by Clear and consumed by the next Update, which then scrolls the emptied text back to
    /// the top.
    /// </summary>
    private bool cleared = false;
    /// <summary>
    /// While true, Update fires the panel's onClipMove every frame so listeners that depend on the
    /// clip position follow the animation.
    /// </summary>
    public bool animing = false;
    private GameObject UnReadTip;
    private bool CancleRecordSend = false;
    /// <summary>
    /// Name of the horn skin prefab now under hornSkinPos; ChangeHornChatSkin reuses the existing
    /// instance when the requested name matches it.
    /// </summary>
    private string hornSkin = "ChatHornBoxS_default";
    /// <summary>
    /// The latest horn-type chat, plus a flag that tells Update to start a skin reload for it.
    /// </summary>
    private ChatVO hornChatVo;
    private bool hornChatChanged = false;
    public GameObject Bg;

    /// <summary>
    /// Slots: {0} title background sprite, {1} channel label, {2} sender name markup, {3} message
    /// colour, {4} message text.
    /// </summary>
    private static readonly string messageTemp =
        "[p][c=bg:{0},halign:center,valign:mid,padding:1]{1}[/c]{2}：[t=color:{3}]{4}[/t][/p]";

    /// <summary>
    /// Like messageTemp but with no sender slot, and the message colour is fixed.
    /// </summary>
    private static readonly string SystemMessageTemp =
        "[p][c=bg:{0},halign:center,valign:mid,padding:1]{1}[/c]：[t=color:ffea00]{2}[/t][/p]";

    /// <summary>
    /// Voice message line: {3} is the url of the clickable voice bubble ("1*&lt;ChatId&gt;") and
    /// {4} is the message text placed after the bubble.
    /// </summary>
    private static readonly string RecordTemp =
        "[p][c=bg:{0},halign:center,valign:mid,padding:1]{1}[/c]{2}：[c=bg:small_record_bg,size:60*35,url:{3},padding:10*1,valign:mid][img=record_icon,size:20*26][/img][t=fsize:20,color:836431][/t][/c]{4}[/p]";

    private ChatProxy _proxy;
    private MicroPhoneProxy _microProxy;
    /// <summary>
    /// Handle of the running skin load, kept so that Update can stop it before it starts another.
    /// </summary>
    private Coroutine loadChatSkinCoroutine = null;

    private void Awake()
    {
        // Both proxies are added at runtime, so they exist from Awake onward; the chat proxy is
        // told to use its filter.
        _proxy = gameObject.AddComponent<ChatProxy>();
        _proxy.UseFilter = true;
        _microProxy = gameObject.AddComponent<MicroPhoneProxy>();
        if (hornSkinPos != null)
        {
            UIEventListener.Get(hornSkinPos).onClick += HornBtnClick;
        }
        // chatText and Bg are used here without a null check, unlike hornSkinPos, so both must be
        // assigned on the prefab.
        UIEventListener.Get(chatText.bg.gameObject).onClick += delegate(GameObject go)
        {
            _proxy.OpenChatPanel();
        };
        UIEventListener.Get(Bg.gameObject).onClick += delegate(GameObject go)
        {
            _proxy.OpenChatPanel();
        };
    }

    private void OnFilterChangeAction()
    {

    }

    void Start()
    {
        UnReadTip = GameUtils.FindGameObjectInChildrenByName(gameObject, "UnReadTip");
        Utility.Hide(UnReadTip);
        // Links clicked in the rich text, such as role names ("2*") and voice bubbles ("1*"), are
        // handled by ChatManager.
        chatText.OnURLClickAction += ChatManager.RichTextClickHandler;
        UIButton chatBtn = GameUtils.GetComponentInChildrenByName<UIButton>("ChatBtn", gameObject);
        if(chatBtn != null)
        {
            EventDelegate.Add(chatBtn.onClick, ChatBtnClick);
        }

        bool useGVoice = Singleton<ModuleToggleReader>.instance.GetItem("GVoice");

        // Repositions the button table 0.1 s later rather than at once; SetCurrentVoiceRoom reruns
        // the same delay whenever the voice room changes.
        StartCoroutine(DelayRepositionChatBtn());
        if(SingletonBehaviour<GVoiceManager>.instance != null)
        {
            // Applies the current voice state once, then keeps it in sync through the two
            // callbacks that OnDestroy removes again.
            SetCurrentVoiceRoom(SingletonBehaviour<GVoiceManager>.instance.curVoiceType, 
                SingletonBehaviour<GVoiceManager>.instance.curVoiceRole);
            SingletonBehaviour<GVoiceManager>.instance.m_MicStateChanged.Add(SwitchMic);
            SingletonBehaviour<GVoiceManager>.instance.m_VoiceTypeChanged.Add(SetCurrentVoiceRoom);
        }
    }

	public UITable m_ChatBtnTable;

    IEnumerator DelayRepositionChatBtn()
    {
		yield return new WaitForSeconds(0.1f);
		m_ChatBtnTable.repositionNow = true;
    }

    void OnDestroy()
    {
        // Unsubscribes, so the singleton no longer calls into this component once it is destroyed.
        if (SingletonBehaviour<GVoiceManager>.instance != null)
        {
            SingletonBehaviour<GVoiceManager>.instance.m_MicStateChanged.Remove(SwitchMic);
            SingletonBehaviour<GVoiceManager>.instance.m_VoiceTypeChanged.Remove(SetCurrentVoiceRoom);
        }
        StopAllCoroutines();
    }

    void SwitchMic(bool isOpen)
    {

    }

    private bool FilterVoicePreCheck(int index)
    {
        // Casts the index straight to VoiceRoomType, so indices must follow the enum's numeric
        // values; the proxy's answer is returned unchanged.
        VoiceRoomType type = (VoiceRoomType)index;
        return _proxy.VoiceTypeChanged(type);
    }

    private void SetCurrentVoiceRoom(VoiceRoomType eType, gcloud_voice.GCloudVoiceRole eVoiceType)
    {
        string res = string.Empty;
        switch (eType)
        {
            case VoiceRoomType.Anchor:
                res = "zb";
                break;
            case VoiceRoomType.BackMusic:
                res = "jy";
                break;
            case VoiceRoomType.Room:
                res = "fj";
                break;
            case VoiceRoomType.Guild:
                res = "wt";
                break;
        }
        // Rerun the delayed reposition so the button table adapts after the voice room changes.
        StartCoroutine(DelayRepositionChatBtn());
    }

    private void CustomDataRenderHandler(string data, string type, GameObject go)
    {
        // type carries the numeric ChatLinkType value; int.Parse throws if it is not a number.
        switch ((ChatLinkType)int.Parse(type))
        {
            case ChatLinkType.Record:
                // Record data is split on '_' and the second part is shown as seconds. For
                // example, "abc_12" shows "12" followed by the localized "Second" text. Data
                // without '_' leaves the label as it was.
                if (data.Contains("_"))
                {
                    string time = data.Split('_')[1];
                    UILabel label = GameUtils.GetComponentInChildrenByName<UILabel>(go, "Label");
                    if (label != null)
                    {
                        label.text = time + Singleton<StringTableReader>.instance.GetItem("Second");
                    }
                }
                break;
            case ChatLinkType.RoleInfo:
                break;
        }
    }

    private void HornBtnClick(GameObject go)
    {
        _proxy.OpenChatPanel();
    }

    public void ShowFileterPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChatFilterPanel);
    }

    private void ChatBtnClick()
    {
        _proxy.OpenChatPanel();
    }

    public void StartRecord()
    {
        // The "GVoice" module toggle chooses the recording backend, and StopRecord checks the same
        // toggle so both calls reach the same backend.
        if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
        {
            SingletonBehaviour<GVoiceManager>.instance.StartRecord();
        }
        else
        {
            _microProxy.StartRecord();
        }
    }

    public void StopRecord()
    {
        if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
        {

        }
        else
        {
            _microProxy.StopRecord();
        }
    }

    private static string GetRealChatMessage(ChatVO chat)
    {
        // Question chats are replaced by their rich-text URL code so they render as a link.
        if (chat is QuestionChatVO)
            return QuestionRichTextSymbolData.GetChatURLCode((QuestionChatVO)chat);
        return chat.message;
    }

    public static string GetChatRoleNameUrl(ChatVO chat, string color = "")
    {
        // Badge precedence is tip-off, then GM, then TV; only when none applies is the VIP badge
        // used, which is empty for levels of 0 or below.
        string vipCode = string.Empty;
        if (chat.RoleIsTipOff)
        {
            vipCode = "[img=TipOff][/img]";
        }
        else   if (chat.RoleIsGM)
        {
            vipCode = "[img=GM][/img]";
        }
        else if (chat.RoleIsTV)
        {
            vipCode = "[img=TV][/img]";
        }
        else
        {
            vipCode = GetVipImageCode(chat.VipLevel, (RALSAVO.RoleType)0);
        }
        return string.Format("{0}{1}", vipCode, GetRoleNameCode(chat, false, color));
    }

    public static string GetChatDestRoleNameUrl(ChatVO chat, string color = "")
    {
        // Same precedence as GetChatRoleNameUrl, but reading the destination role's flags and VIP
        // level.
        string vipCode = string.Empty;
        if (chat.DestRoleIsTipOff)
        {
            vipCode = "[img=TipOff][/img]";
        }
        else if (chat.DestRoleIsGM)
        {
            vipCode = "[img=GM][/img]";
        }
        else if (chat.DestRoleIsTV)
        {
            vipCode = "[img=TV][/img]";
        }
        else
        {
            vipCode = GetVipImageCode(chat.DestVipLevel, (RALSAVO.RoleType)0);
        }

        return string.Format("{0}{1}", vipCode, GetRoleNameCode(chat, true, color));
    }

    public static string GetRoleNameCode(ChatVO chat, bool desc = false, string color = "")
    {
        // A non-zero stored name colour overrides the color argument and is encoded as a hex
        // colour string.
        int nameColor = desc ? chat.destRoleNameColor : chat.RoleNameColor;
        if (nameColor != 0)
        {
            color = NGUIText.EncodeColor24(NGUIMath.IntToColor(nameColor));
        }
        string colorText = string.IsNullOrEmpty(color) ? string.Empty : string.Format("color:{0}", color);

        // The name passes through RichTextFormat.ReplaceMiddleBracket and has every '#' stripped
        // before it is placed inside the markup.
        string rolename = RichTextFormat.ReplaceMiddleBracket(desc ?chat.DestRoleName : chat.RoleName);
        rolename = rolename.Replace("#", String.Empty);

        // Players from another zone (zoneId not -1, not 0 and not the local mZoneId) get plain
        // coloured text with no link. Everyone else gets an underlined link whose url comes from
        // GetRoleUrl.
        if(chat.zoneId != -1 && chat.zoneId != SingletonMonoBehaviour<RoleManager>.instance.mZoneId && chat.zoneId != 0)
        {
            return string.Format("[t={1}]{0}[/t]",rolename,colorText);
        }

        return string.Format("[t=u,{2},url:{0}]{1}[/t]", GetRoleUrl(chat, desc), rolename, colorText);
    }

    public static string GetRoleUrl(ChatVO chat, bool desc = false)
    {
        // Builds the url "2*<id>". For example, RoleId 1001 gives "2*1001"; desc picks DestId
        // instead.
        return string.Concat(2, "*", desc ? chat.DestId : chat.RoleId);
    }

    /// <summary>
    /// Branches are checked in a fixed order, so a chat flagged as both system and private is
    /// formatted as system. Each branch sets the channel label, the colour and the name markup,
    /// then fills the matching template.
    /// </summary>
    public static string GetChatStr(ChatVO chat)
    {
        string str = String.Empty;
        string color = "ffffff";
        string typeStr = Singleton<StringTableReader>.instance.GetItem("Current");
        string name = String.Empty;

        // TV and city chats only set the label, so they produce an empty string unless the chat is
        // a RecordChatVO.
        if (chat.isTV)
        {
            typeStr = Singleton<StringTableReader>.instance.GetItem("anchor");
        }
        else if (chat.isSystem)
        {
            typeStr = Singleton<StringTableReader>.instance.GetItem("System");
            str = string.Format(SystemMessageTemp, "system_bg", typeStr, GetRealChatMessage(chat));
            color = "FF5B5B";
        }
        else if (chat.isPrivate)
        {
            typeStr = Singleton<StringTableReader>.instance.GetItem("Private");
            color = "C387FF";
            if (chat.isSelf)
            {
                // Your own private messages name the recipient and received ones name the sender;
                // both are wrapped in the private colour.
                name = Singleton<StringTableReader>.instance.GetItem("PrivateChatMe", GetChatDestRoleNameUrl(chat));
                name = string.Format("[t=color:{0}]{1}[/t]", color, name);
            }
            else
            {
                name = Singleton<StringTableReader>.instance.GetItem("PrivateChat", GetChatRoleNameUrl(chat));
                name = string.Format("[t=color:{0}]{1}[/t]", color, name);
            }
            str = string.Format(messageTemp, "private_bg", typeStr, name, color, GetRealChatMessage(chat));
        }
        else if (chat.isGuild)
        {
            color = "00DDE1";
            typeStr = Singleton<StringTableReader>.instance.GetItem("Guild");
            name = GetChatRoleNameUrl(chat, color);
            str = string.Format(messageTemp, "guild_bg", typeStr, name, color, GetRealChatMessage(chat));
        }
        else if (chat.isSpeaker)
        {
            // Speaker chats default to the small horn title background, and only big, lover big
            // and U horns replace it.
            string titleBg = "small_horn_tiltle";

            if (chat.isSmallSpeaker)
            {
                typeStr = Singleton<StringTableReader>.instance.GetItem("SmallHorn");
                color = "FF59A5";
                name = GetChatRoleNameUrl(chat, color);

            }
            else if (chat.isBigSpeaker)
            {
                typeStr = Singleton<StringTableReader>.instance.GetItem("BigHorn");
                titleBg = "big_horn_title_bg";
                color = "84FAF6";
                name = GetChatRoleNameUrl(chat, color);
            }
            else if (chat.isLoverBigSpeaker)
            {
                titleBg = "big_horn_title_bg";
                typeStr = Singleton<StringTableReader>.instance.GetItem("BigLoverHorn");
                color = "84FAF6";
                name = string.Format("[t=color:{0}]{1}[/t]", color,
                    Singleton<StringTableReader>.instance.GetItem("LoverHornChat", GetChatRoleNameUrl(chat), GetChatDestRoleNameUrl(chat)));
            }
            else if (chat.isLoverSmallSpeaker)
            {
                typeStr = Singleton<StringTableReader>.instance.GetItem("SmallLoverHorn");
                color = "FF59A5";
                name = string.Format("[t=color:{0}]{1}[/t]", color,
                    Singleton<StringTableReader>.instance.GetItem("LoverHornChat", GetChatRoleNameUrl(chat), GetChatDestRoleNameUrl(chat)));
            }
            else if (chat.isUSpeaker)
            {
                typeStr = Singleton<StringTableReader>.instance.GetItem("UHorn");
                titleBg = "zone_chat_title_bg";

                color = "FFD02C";
                name = GetChatRoleNameUrl(chat,color);
            }
            else
            {
                typeStr = Singleton<StringTableReader>.instance.GetItem("Horn");
                name = GetChatRoleNameUrl(chat, color);
            }
            str = string.Format(messageTemp, titleBg, typeStr, name, color, GetRealChatMessage(chat));
        }
        else if (chat.IsCity)
        {
            typeStr = Singleton<StringTableReader>.instance.GetItem("@22AB");
        }
        else
        {
            typeStr = Singleton<StringTableReader>.instance.GetItem("Current");
            // The current channel wraps the badge and name link in a second white, underlined link
            // to the same "2*<RoleId>" url.
            name = string.Format("[t=color:{0},u,url:{1}]{2}[/t]", color, string.Concat(2, "*", chat.RoleId), GetChatRoleNameUrl(chat));
            str = string.Format(messageTemp, "current_bg", typeStr, name, color, GetRealChatMessage(chat));
        }

        // Voice chats override whatever the branch built. They keep that branch's label and
        // colour, but always use current_bg and the RecordTemp layout with a "1*<ChatId>" bubble
        // url.
        if (chat is RecordChatVO)
        {
            RecordChatVO recordVO = (RecordChatVO)chat;
            name = GetChatRoleNameUrl(chat, color);
            str = string.Format(RecordTemp, "current_bg", typeStr, name, string.Concat(1, "*", recordVO.ChatId), GetRealChatMessage(chat));
        }

        return str;
    }

    public static string GetVipImageCode(int level, RALSAVO.RoleType roleType = (RALSAVO.RoleType)0)
    {
        // Levels of 0 or below show no badge; level 5 gives "[img=VIP5][/img]".
        if (level <= 0)
        {
            return String.Empty;
        }
        return string.Format("[img=VIP{0}][/img]", level);
    }

    /// <summary>
    /// Static, so parsed layouts are shared by every ChatBoxControl and reused whenever the same
    /// ChatVO object is shown again, for example after Clear.
    /// </summary>
    private static Dictionary<ChatVO, RichTextFormat.TextContentInfo> chatMessageCache = new Dictionary<ChatVO, RichTextFormat.TextContentInfo>();

    private void ApplyChat(ChatVO chat,bool back)
    {
        bool scrollTop = false;
        // Taken before the new content is applied, because applying it changes the scroll state;
        // only appended chats restore the top position afterwards.
        scrollTop = chatText.IsScrollToTopAndBottom(true);

        RichTextFormat.TextContentInfo contentInfo = null;

        // A cached layout skips GetChatStr and re-parsing. A cache miss formats and parses the
        // chat, then stores the result.
        if (chatMessageCache.ContainsKey(chat))
        {
            contentInfo = chatMessageCache[chat];
        }
        if (contentInfo != null)
        {
            chatText.ApplyContentInfo(contentInfo,back,true);
        }
        else
        {
            contentInfo = chatText.ApplyString(GetChatStr(chat),back, true);
            Util.TryAddValue(chatMessageCache, chat, contentInfo);
        }

        if (!back && scrollTop)
        {
            chatText.ScrollToTop(true);
        }
    }

    public void AddChat(ChatVO chat)
    {
        // Captured before any insertion, so the ordering check compares against the oldest chat
        // shown so far.
        ChatVO firstChat = showChatVOs.Count > 0 ? showChatVOs[0] : null;
        //等待室中不显示他人的小喇叭
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom
            && chat.isSmallSpeaker
            && chat.RoleId != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        if (chatText != null)
        {
            

            // Horn tracking runs whether the chat is later placed at the front or the end.
            if (chat.showInHorn)
            {
                HornChatChange(chat);
            }
            //之前的排在开头
            if (firstChat != null
                && chat.timestamp < firstChat.timestamp)
            {
                showChatVOs.Insert(0, chat);
                ApplyChat(chat, true);
            }
            else
            {
                showChatVOs.Add(chat);
                ApplyChat(chat, false);
            }

        }
    }

    private void HornChatChange(ChatVO chat)
    {
        // Only small, activity notice, GM and lover small chats drive the horn box; other chats
        // marked showInHorn are still listed but leave the skin alone.
        if (chat.chatType == RALSAVO.ChatType.Small ||
            chat.chatType == RALSAVO.ChatType.ActivityNotice||
            chat.chatType == RALSAVO.ChatType.GM||
            chat.chatType == RALSAVO.ChatType.LoverSmall)
        {
            // Passing the same object again does not set the flag, so a repeated chat does not
            // start another skin load.
            if (hornChatVo != chat)
            {  
                hornChatVo = chat;
                hornChatChanged = true;
            }
        }
    }

    IEnumerator ChangeHornChatSkin()
    {
        // Reads hornChatVo when the coroutine starts. Update stops any previous run, so only the
        // newest horn chat finishes loading.
        string currentHornSkin = ChatManager.GetChatSkinName(hornChatVo.hornCardItemId, hornChatVo.SkinId);
        string path = "UI/hornskin/" + currentHornSkin;
        HornBoxSkin hornBox = null;
        // With the same skin name, the existing instance is reused and only its chat is updated.
        if (hornSkin == currentHornSkin)
        {
            hornBox = hornSkinPos.GetComponentInChildren<HornBoxSkin>();
        }
        else
        {
            hornBox = hornSkinPos.GetComponentInChildren<HornBoxSkin>();

            // Old skins are removed before the load, so the spot stays empty while the prefab
            // loads.
            Util.ClearChild(hornSkinPos.transform);
            RefData<GameObject> getData = new RefData<GameObject>();
            yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadGameObject(path, currentHornSkin, getData));
            GameObject temp = null;
            if (getData.data != null)
            {
                temp = getData.data;
            }
            else
            {
                // Falls back to the default skin when the requested prefab fails to load.
                currentHornSkin = "ChatHornBoxS_default";
                path = "UI/hornskin/" + currentHornSkin;
                yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadGameObject(path, currentHornSkin, getData));
                if (getData.data != null)
                {
                    temp = getData.data;
                }
            }
            if (temp != null)
            {
                GameObject temp1 = NGUITools.AddChild(hornSkinPos, temp);
                hornBox = temp1.GetComponent<HornBoxSkin>();
            }
        }
        if (hornBox != null)
        {
            // hornSkin changes only when a HornBoxSkin was found, so the next call compares
            // against the skin actually in use.
            hornSkin = currentHornSkin;
            hornBox.SetChat(hornChatVo);
        }
    }

    void Update()
    {
        // Skin loads start here rather than in AddChat, so several horn chats in one frame cause a
        // single load, for the last one.
        if (hornChatChanged)
        {
            if (loadChatSkinCoroutine != null)
                StopCoroutine(loadChatSkinCoroutine);
            loadChatSkinCoroutine = StartCoroutine(ChangeHornChatSkin());
            hornChatChanged = false;
        }
        if (animing)
        {
            if (scroll.panel.onClipMove != null)
            {
                scroll.panel.onClipMove(scroll.panel);
            }
        }
        // Clear only sets the flag, and the scroll happens here on the following frame.
        if (cleared)
        {
            chatText.ScrollToTop(true);
            cleared = false;
        }
    }

    public void Clear()
    {
        // Does nothing when chatText is missing; the static layout cache is kept either way.
        if (chatText != null)
        {
            showChatVOs.Clear();
            chatStr = String.Empty;
            chatText.Clear();
            cleared = true;
        }
    }

    public void SetType(ChatTabType type)
    {

    }

    public void SetUnReadMessage(int count)
    {

    }

    public int GetMax()
    {
        return MaxChatContent;
    }
}
