/*
 * Composes or edits a blessing label of type 4 aimed at a chosen friend. Start looks up the
 * widgets and picks a random text template; after 0.1 seconds, waiteInit sets up one of two modes.
 * Editing an existing label passed in through InitData locks the level and target. Writing a new
 * label keeps the send button gray until a friend is picked. The level toggle drives the
 * background and the cost shown, and sendLabel checks the text length before sending through
 * FateProxy or modifying through FateManager. The panel closes in the success callback.
 */
using UnityEngine;

public class BlessingLabelPanel : BaseDialogPanel {
    private FateProxy fateProxy;
    public UIToggleGroup uiToggleGroup;
    public UIInput infoTxt;
    /// <summary>
    /// Target role chosen through the friend panel. A value of 0 means none is chosen yet, which
    /// sendLabel rejects for new labels.
    /// </summary>
    private long id = 0;
    private UILabel roleName;
    private LabelTable.TContentInfo contentInfo;
    //权限按钮
    private GameObject choseBtn;
    public UISprite icon_s;
    public UISprite icon_m;
    public UILabel moneyTxt;
    public GameObject sendBtn;
    /// <summary>
    /// Label level from the toggle group, 1-based. At level 1 the displayed cost is 0.
    /// </summary>
    private int level = 1;
    /// <summary>
    /// The existing label being edited; null means a new label is being written.
    /// </summary>
    private RALSAVO.TLInfo info;

    void Start() {
        if (fateProxy == null) {
            // Creates a FateProxy on this object when none is assigned, so sendLabel has one to
            // call.
            fateProxy = gameObject.AddComponent<FateProxy>();
        }
        uiToggleGroup = transform.Find("root/cbGrid").gameObject.GetComponent<UIToggleGroup>();
        infoTxt = transform.Find("root/infoTxt").gameObject.GetComponent<UIInput>();
        roleName = transform.Find("root/roleName").gameObject.GetComponent<UILabel>();
        contentInfo = Singleton<LabelTable>.instance.getRandomInfoByType(4);
        choseBtn = transform.Find("root/choseBtn").gameObject;
        sendBtn = transform.Find("root/sendBtn").gameObject;
        icon_s = transform.Find("root/icon_s").gameObject.GetComponent<UISprite>();
        icon_m = transform.Find("root/icon_m").gameObject.GetComponent<UISprite>();
        moneyTxt = transform.Find("root/money").gameObject.GetComponent<UILabel>();

        StartCoroutine(waiteInit());
        // From here on, every typed character passes through OnValidateLen.
        infoTxt.onValidate = OnValidateLen;
    }

    /// <summary>
    /// 长度验证器
    /// </summary>
    /// <returns></returns>
    public char OnValidateLen(string text, int charIndex, char addedChar) {
        int l = Util.GetStringByteCount(text);
        int l_add = Util.GetStringByteCount(addedChar.ToString());
        if (l + l_add > FateManager.MAX_FONTSIZE) {
            return '\0';
        } else {
            return addedChar;
        }
    }

    private System.Collections.IEnumerator waiteInit() {
        yield return new WaitForRealSecends(0.1f);
        if (info != null) {
            // The toggle index is 0-based, so a level-2 label selects index 1. The toggles and the
            // friend chooser are grayed while editing.
            uiToggleGroup.SelecedIndex = (int)info.level - 1;
            UIGrayWidget.Get(uiToggleGroup.gameObject).Gray = true;
            UIGrayWidget.Get(choseBtn).Gray = true;
            // Formatting with an empty argument fills any {0} placeholder with nothing.
            infoTxt.value = string.Format(info.content, string.Empty);
            // Passing true forces the cost display to 0 for an edit.
            initMoney(true);
            if (info.targetRID != 0) {
                StartCoroutine(SetRoleInfo(info.targetRID));
            }
        } else {
            // For a new label the template is shown without a name until selectBackHandler
            // supplies one.
            infoTxt.value = string.Format(contentInfo.info, string.Empty);
            initMoney();
            UIGrayWidget.Get(sendBtn).Gray = true;
        }

    }

    /// <summary>
    /// Shows icon_s by default. For levels 2 and 3 it switches to icon_m when featherConsume
    /// exceeds the player's Score but is within Money. Level 2 shows featherConsume as the amount
    /// and level 3 shows ivoryConsume, with the same icon test.
    /// </summary>
    private void initMoney(bool b = false) {
        int l_my_vINK = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Money;
        int l_my_vGCoin = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GCoin;
        int l_my_vbgInk = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Score; 
        showIcon();
        if (level == 1 || b) {
            moneyTxt.text = "0";
        }
        else if (level == 2) {
            if (FateManager.featherConsume > l_my_vbgInk && FateManager.featherConsume <= l_my_vINK) {
                showIcon(false);
            }
            moneyTxt.text = FateManager.featherConsume.ToString();
        }
        else if (level == 3) {
            if (FateManager.featherConsume > l_my_vbgInk && FateManager.featherConsume <= l_my_vINK) {
                showIcon(false);
            }
            moneyTxt.text = FateManager.ivoryConsume.ToString();
        }

    }

    /// <summary>
    /// 权限不足
    /// </summary>
    /// <param name="b"></param>
    private void showIcon(bool b = true) {
        // Hides both currency icons, then shows exactly one: icon_s when b is true, otherwise
        // icon_m.
        Utility.Hide(icon_s.gameObject);
        Utility.Hide(icon_m.gameObject);
        Utility.Show(b ? icon_s.gameObject : icon_m.gameObject, true);
    }

    private System.Collections.IEnumerator SetRoleInfo(long roleId) {
        RefData<PlayerPublicInfo> getRole = new RefData<PlayerPublicInfo>();
        // Waits for RoleManager to fill getRole before reading it. A friend nickname, when set,
        // wins over the public nick, and send is enabled afterward.
        yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(roleId, getRole));
        string friendNickName = SingletonMonoBehaviour<FriendManager>.instance.GetFriendNickName(getRole.data.RoleID);
        if (string.IsNullOrEmpty(friendNickName)) {
            roleName.text = getRole.data.Nick;
        } else {
            roleName.text = friendNickName;
        }
        UIGrayWidget.Get(sendBtn).Gray = false;
    }

    private void InitData(UIData<RALSAVO.TLInfo> _info)
    {
        info =  _info.data;
    }

    void Update() {

    }

    /// <summary>
    /// Hides bg_1 to bg_3 so that changeBgByType can show the single background matching level.
    /// </summary>
    private void initBg() {
        for (int i = 1; i <= 3; i++) {
            GameObject bg = transform.Find("root/bg/bg_" + i).gameObject;
            if (bg == null) {
                continue;
            }
            Utility.Hide(bg);
        }

    }

    public void sendLabel() {
        // The local string info shadows the field, which is reached as this.info below.
        string info = infoTxt.value.ToString();
        int len = SingletonMonoBehaviour<FateManager>.instance.getTextLength(info);
        // The length here comes from FateManager.getTextLength and must lie between MIN_FONTSIZE
        // and MAX_FONTSIZE inclusive.
        if (len < FateManager.MIN_FONTSIZE) {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("fate_not_enough_font"));
            return;
        }
        if (len > FateManager.MAX_FONTSIZE) {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("fate_enough_font"));
            return;
        }
        if (this.info == null) {
            if (id == 0) {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("fate_not_chose_friend"));
                return;
            }
            // Sends a new label with the chosen level, type 4 and the target id.
            fateProxy.sendLabel(info, (uint)level, 4, id, sendLabelBackHandler);
        } else {
            // An edit passes only the label id and the new text.
            StartCoroutine(SingletonMonoBehaviour<FateManager>.instance.modifyLabelHandler(this.info.id, info, modifyBack));
        }
    }

    private void modifyBack() {
        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("modify_success"));
        Close();
    }

    private void sendLabelBackHandler(RALSAVO.RLSTLSendLotResp obj) {
        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Label_Send_Suc"));
        Close();
    }

    public void openFateFrindPanelHandler() {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.FateSelectFriendPanel, selectFriendHandler);
    }

    public void selectFriendHandler(GameObject go) {
        FateSelectFriendPanel panel = go.GetComponent<FateSelectFriendPanel>();
        panel.selectBack = selectBackHandler;
    }

    private void selectBackHandler(long _id, string name) {
        id = _id;
        roleName.text = name;
        // Refills the template with the friend's name, replacing any text typed so far.
        infoTxt.value = string.Format(contentInfo.info, name);
        UIGrayWidget.Get(sendBtn).Gray = false;
    }

    /// <summary>
    /// 切换类型
    /// </summary>
    public void onChanegType() {
        if (uiToggleGroup == null) {
            return;
        }
        // Toggle index 0 gives level 1. The background and the cost are refreshed for the new
        // level.
        level = uiToggleGroup.SelecedIndex + 1;
        changeBgByType();
        initMoney();
    }


    private void changeBgByType() {
        initBg();
        GameObject go = transform.Find("root/bg/bg_" + level).gameObject;
        if (go == null) {
            return;
        }
        Utility.Show(go, true);
    }

    public void exit()
    {
        Close();
    }


}
