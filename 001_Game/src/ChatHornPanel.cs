/*
 * Runs the horn (speaker) chat panel. The toggle group picks a speaker category, ChatHornProxy
 * supplies that category's items into allChatItems and the wrap list, and choosing an item loads
 * its skin prefab and sets the input title style. Typed text goes out with the selected item
 * through the proxy. A press-and-hold button records voice through MicroPhoneProxy and sends it on
 * release unless the finger dragged off first. Opening data arrives through the InitData
 * overloads, each of which starts a coroutine that waits at least one frame before acting.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class ChatHornPanel : BasePanel, IChatHornProxy, IMicroPhoneProxy
{
    public ChatExpressInput input;
    private ChatHornProxy proxy;
    private MicroPhoneProxy _microProxy;

    public UIWrapContentEx hornList;
    public UIToggleGroup toggleGroup;
    public GameObject horkSkinPos;

    /// <summary>
    /// False shows the keyboard input and true shows the record input. SwitchInputState flips it
    /// and SetInputState applies it.
    /// </summary>
    private bool RecordState = false;
    /// <summary>
    /// Set when the finger drags off the record button, so the release that follows sends nothing.
    /// Each new press clears it.
    /// </summary>
    private bool CancleRecordSend = false;

    private UILabel InputTitleLabel;

    /// <summary>
    /// Items of the currently chosen speaker category. A list cell's realIndex indexes straight
    /// into this list.
    /// </summary>
    private List<ChatHornProxy.ChatItemVO> allChatItems = new List<ChatHornProxy.ChatItemVO>();
    private ChatHornProxy.ChatItemVO currentSelectedChatItem;
    /// <summary>
    /// The latest skin-loading coroutine. The ChatHornData path waits on it before applying its own
    /// title, because SetHornChatSkin ends by setting a title style that would otherwise overwrite
    /// that title.
    /// </summary>
    private Coroutine skinRoutine;

    private string defaultMessage = string.Empty;

    protected override void Awake()
    {
        base.Awake();
        // Both proxies are added as components of this panel's object, so they share its lifetime.
        proxy = gameObject.AddComponent<ChatHornProxy>();
        _microProxy = gameObject.AddComponent<MicroPhoneProxy>();

        InputTitleLabel = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "InputTitleLabel");
        InputTitleLabel.text = string.Empty;

        // Item changes redraw the list so the shown counts stay current. OnDestroy removes this
        // subscription.
        Singleton<ItemProxy>.instance.ItemChangeHandler += UpdateChatList;
    }

    void OnDestroy()
    {
        // The singleton may already be gone during teardown, so it is checked before
        // unsubscribing.
        if (Singleton<ItemProxy>.instance != null)
        {
            Singleton<ItemProxy>.instance.ItemChangeHandler -= UpdateChatList;
        }
    }

    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();

        // Reports horn guide step 4 with this panel. The return value is not used.
        if (Singleton<GuideProxy>.instance.task_HornWord(GuideStep.Step_4, gameObject.GetComponent<BasePanel>(), null))
        {
        }
    }

    /// <summary>
    /// Each overload only starts the matching coroutine, so the real work runs at least one frame
    /// later.
    /// </summary>
    private void InitData(UIData<string> data)
    {
        StartCoroutine(InitDataAfterFrame(data.data));
    }

    private void InitData(UIData<uint> selectItemData)
    {
        StartCoroutine(InitDataAfterFrame(selectItemData.data));
    }

    private void InitData(UIData<ChatHornData> data)
    {
        StartCoroutine(InitDataAfterFrame(data.data));
    }

    private IEnumerator InitDataAfterFrame(ChatHornData data)
    {
        yield return null;

        // Zero or a negative id means no preselected item, so the category and skin are left as
        // they are.
        if (data.selectItemId > 0)
        {
            // The cast picks the uint overload, which switches tab and selects the item, rather
            // than recursing into this one.
            yield return StartCoroutine(InitDataAfterFrame((uint)data.selectItemId));
            if (skinRoutine != null)
            {
                yield return skinRoutine;
            }
        }

        // The message is applied after the skin, and the title after both, so data.title is the
        // last style written.
        yield return StartCoroutine(InitDataAfterFrame(data.message));

        if (string.IsNullOrEmpty(data.title))
        {
            SetDefaultInputStyle();
        }
        else
        {
            SetLabelInputStyle(data.title);
        }
    }

    private IEnumerator InitDataAfterFrame(string message)
    {
        // Stored before the frame wait, so it holds the new message even while the input still
        // shows the old one.
        defaultMessage = message;

        yield return null;

        // Resets the title style first, so any title is cleared until the caller applies its own.
        SetDefaultInputStyle();
        input.textInput.value = message;
    }

    private IEnumerator InitDataAfterFrame(uint selectItemId)
    {
        yield return null;

        ChatType type = proxy.GetItemChatType(selectItemId);
        // Maps the item's chat type to a tab: MINI and SMALL go to 0, BIG and SPEAKER to 1, ZONE
        // to 2 and ALL to 3. Any other type leaves the tab unchanged.
        switch (type)
        {
            case ChatType._SPEAKER_MINI:
            case ChatType._SPEAKER_SMALL:
                toggleGroup.SelecedIndex = 0;
                break;
            case ChatType._SPEAKER_BIG:
            case ChatType._SPEAKER:
                toggleGroup.SelecedIndex = 1;
                break;
            case ChatType._SPEAKER_ZONE:
                toggleGroup.SelecedIndex = 2;
                break;
            case ChatType._SPEAKER_ALL:
                toggleGroup.SelecedIndex = 3;
                break;
        }

        // allChatItems is filled only by AddChatItem, which is reached from OnToggleChange. If the
        // new category has not been loaded by now, no item matches and nothing is selected.
        yield return null;

        foreach (ChatHornProxy.ChatItemVO item in allChatItems)
        {
            if (item.itemId == selectItemId)
            {
                SelectChatItem(item);
                break;
            }
        }
    }

    /// <summary>
    /// The title-less layout is taller and higher: height 104 at y 53, against 78 at y 27 in
    /// SetLabelInputStyle. Both values differ by 26, which is the room left for the title label.
    /// </summary>
    private void SetDefaultInputStyle()
    {
        InputTitleLabel.text = string.Empty;
        input.textInput.label.height = 104;
        CSTransform.SetLocalY(input.textInput.label.transform, 53f);
    }

    private void SetLabelInputStyle(string message)
    {
        InputTitleLabel.text = message;
        input.textInput.label.height = 78;
        CSTransform.SetLocalY(input.textInput.label.transform, 27f);
    }

    /// <summary>
    /// Looks both input groups up by name on every call, hides both, then shows one. The text field
    /// is disabled while in record mode.
    /// </summary>
    void SetInputState()
    {
        GameObject keyboradInputObject = GameUtils.FindGameObjectInChildrenByName(gameObject, "KeyboradInput");
        GameObject recordInputObject = GameUtils.FindGameObjectInChildrenByName(gameObject, "RecordInput");

        Utility.Hide(keyboradInputObject);
        Utility.Hide(recordInputObject);

        if (RecordState)
        {
            Utility.Show(recordInputObject);
            input.textInput.enabled = false;
        }
        else
        {
            input.textInput.enabled = true;
            Utility.Show(keyboradInputObject);
        }
    }

    public void SwitchInputState()
    {
        RecordState = !RecordState;
        SetInputState();
    }

    void Start()
    {
        input.onMessage += OnMessage;
        EventDelegate.Add(toggleGroup.OnToggleChange, OnToggleChange);
        hornList.onInitializeItem += HornListRenderHandler;

        // Applies the initial keyboard mode, since RecordState starts false.
        SetInputState();

        UIButton startRecordBtn = GameUtils.GetComponentInChildrenByName<UIButton>(gameObject, "StartRecordBtn");
        if (startRecordBtn != null)
        {
            // A press clears the cancel flag and starts recording. The release stops recording and
            // sends it with the selected item, unless a drag-out already cancelled it.
            UIEventListener.Get(startRecordBtn.gameObject).onPress += (GameObject go, bool state) =>
            {

                if (state)
                {
                    CancleRecordSend = false;
                    StartRecord();
                }
                else
                {
                    if (!CancleRecordSend)
                    {
                        StopRecord();
                        proxy.SendChatRecord(currentSelectedChatItem);
                    }
                }


            };
            // Dragging off the button stops recording at once and marks it cancelled, so the later
            // release neither stops again nor sends.
            UIEventListener.Get(startRecordBtn.gameObject).onDragOut += (GameObject go) =>
            {
                StopRecord();
                CancleRecordSend = true;
            };
        }
    }

    public void StartRecord()
    {
        _microProxy.StartRecord();
    }

    public void StopRecord()
    {
        _microProxy.StopRecord();
    }


    /// <summary>
    /// Fill callback for the recycled wrap list. Indexes outside allChatItems hide the cell; for
    /// example, with 3 items a realIndex of 3 is hidden.
    /// </summary>
    private void HornListRenderHandler(GameObject go, int realIndex, int rowIndex)
    {
        if (realIndex < 0 || realIndex >= allChatItems.Count)
        {
            Utility.Hide(go);
            return;
        }

        ChatHornProxy.ChatItemVO item = allChatItems[realIndex];

        UITexture iconTexure = GameUtils.GetComponentInChildrenByName<UITexture>(go, "hornIcon");
        NGUIUtil.SetUITexturePath(iconTexure, item.iconPatn);

        UILabel countLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "itemCount");
        // The count is read live from ItemProxy, not from the item data, so UpdateChatList
        // refreshes it.
        countLabel.text = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)item.itemId).ToString();

        GameObject selectedObject = GameUtils.FindGameObjectInChildrenByName(go, "selected");
        if (item.itemId == currentSelectedChatItem.itemId)
        {
            Utility.Show(selectedObject);
        }
        else
        {
            Utility.Hide(selectedObject);
        }

        // Assigned with = rather than +=, so a recycled cell keeps only one handler and carries
        // the item it was last filled with.
        UIEventListener.Get(go).onClick = HornListSelectedChangeHandler;
        UIEventListener.Get(go).parameter = item;
    }

    private void HornListSelectedChangeHandler(GameObject go)
    {
        ChatHornProxy.ChatItemVO item = (ChatHornProxy.ChatItemVO)UIEventListener.Get(go).parameter;
        if (item != null)
        {
            SelectChatItem(item);
        }
    }

    /// <summary>
    /// Redrawing the list moves the "selected" marker to the new item. The skin coroutine is then
    /// started and remembered in skinRoutine.
    /// </summary>
    private void SelectChatItem(ChatHornProxy.ChatItemVO item)
    {
        currentSelectedChatItem = item;
        hornList.ResetContent(allChatItems.Count, false, false);

        skinRoutine = StartCoroutine(SetHornChatSkin(currentSelectedChatItem));
    }

    private IEnumerator SetHornChatSkin(ChatHornProxy.ChatItemVO itemvo)
    {
        // The skin prefab path is "UI/hornskin/" plus the item's skin name. If that load yields
        // nothing, ChatHornBoxS_default is tried next.
        string hornSkinName = ChatHornProxy.GetChatSkinName(itemvo.itemId);
        string path = "UI/hornskin/" + hornSkinName;
        RefData<GameObject> getData = new RefData<GameObject>();
        GameObject obj = null;
        yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadGameObject(path, hornSkinName, getData));

        // Old skins are cleared after the first load finishes, so a failed fallback leaves the
        // slot empty.
        Util.ClearChild(horkSkinPos.transform);

        if (getData.data != null)
        {
            obj = getData.data;
        }
        else
        {
            hornSkinName = "ChatHornBoxS_default";
            path = "UI/hornskin/" + hornSkinName;
            yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadGameObject(path, hornSkinName, getData));
            if (getData.data != null)
            {
                obj = getData.data;
            }
        }

        if (obj != null)
        {
            GameObject skin = NGUITools.AddChild(horkSkinPos, obj);
            HornBoxSkin hornBox = skin.GetComponent<HornBoxSkin>();
            // The loaded prefab is expected to carry HornBoxSkin, which shows the item's chat
            // description.
            hornBox.SetChat(itemvo.chatDesc);
        }

        ItemData itemdata = Singleton<ItemReader>.instance.GetItem(itemvo.itemId);

        // For items flagged isLSSpeaker or isLBSpeaker, when the player has a lover, the title is
        // the string-table LoverTaskTitle filled with the player's nick and then the lover's. The
        // yield break skips the default style.
        if (itemdata.isLSSpeaker || itemdata.isLBSpeaker)
        {
            if (SingletonMonoBehaviour<FriendManager>.instance.lover != null)
            {
                string msg = string.Format(
                        Singleton<StringTableReader>.instance.GetItem("LoverTaskTitle"),
                        SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick,
                        SingletonMonoBehaviour<FriendManager>.instance.lover.NickName
                    );

                SetLabelInputStyle(msg);
                yield break;
            }
        }

        SetDefaultInputStyle();
    }

    private void OnToggleChange()
    {
        // Maps the selected toggle's object name to a category. An unknown name does nothing, so
        // allChatItems keeps the previous category.
        switch (toggleGroup.selected.name)
        {
            case "smallSpeaker":
                SetHornType(ChatType._SPEAKER_SMALL);
                break;
            case "bigSpeaker":
                SetHornType(ChatType._SPEAKER_BIG);
                break;
            case "zoneSpeaker":
                SetHornType(ChatType._SPEAKER_ZONE);
                break;
            case "ultimateSpeaker":
                SetHornType(ChatType._SPEAKER_ALL);
                break;
        }
    }

    private void OnMessage(string message)
    {
        // The title label text is prefixed to what was typed, so a lover title becomes part of the
        // sent text. An empty title leaves the message unchanged.
        message = InputTitleLabel.text + message;
        if (proxy.SendHornMessage(message, currentSelectedChatItem))
        {

        }
        // Guide step 5 is reported after every send attempt, whatever SendHornMessage returned.
        Singleton<GuideProxy>.instance.task_HornWord(GuideStep.Step_5, null, null);

    }

    private void SetHornType(RALSAVO.ChatType type)
    {
        AddChatItem(proxy.GetAllChatItems(type));
    }

    private void AddChatItem(ChatHornProxy.ChatItemVO[] items)
    {
        // Replaces the list contents. With items, the first one is selected, which also redraws
        // the list. With none, only the redraw happens.
        allChatItems.Clear();
        allChatItems.AddRange(items);
        if (items.Length > 0)
            SelectChatItem(items[0]);
        else
        {
            UpdateChatList();
        }
    }

    void UpdateChatList()
    {
        // Also the ItemChangeHandler target, so item count changes redraw every visible cell.
        hornList.ResetContent(allChatItems.Count, false, false);
    }
}
