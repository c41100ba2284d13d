/*
 * Form for writing a new label or editing an existing one; edit mode applies when info is set
 * through InitData. Start finds the widgets, picks a random type-1 text template, and after a
 * short wait fills the input from either info or that template. Each typed character is checked
 * against a length limit. The level toggles set the level, the background and the cost shown.
 * sendLabel checks the length, then creates a label through FateProxy or edits one through
 * FateManager, and both success paths show a message and close.
 */
using RALSAVO;
using System.Collections;
using UnityEngine;

/// <summary>
/// 发布标签
/// </summary>
public class FriendLabelPanel : BaseDialogPanel
{
    private FateProxy fateProxy;
    public UIToggleGroup uiToggleGroup;
    public UIInput infoTxt;
    public UILabel moneyTxt;
    private LabelTable.TContentInfo contentInfo;
    public UISprite icon_s;

    public UISprite icon_m;

    public GameObject m_Send;
    private RALSAVO.TLInfo info;
    /// <summary>
    /// 1-based level that always equals the toggle's selected index plus one.
    /// </summary>
    private int level = 1;
    void Start()
    {
        if (fateProxy == null)
        {
            fateProxy = gameObject.AddComponent<FateProxy>();
        }
        uiToggleGroup = transform.Find("root/cbGrid").gameObject.GetComponent<UIToggleGroup>();
        infoTxt = transform.Find("root/infoTxt").gameObject.GetComponent<UIInput>();
        icon_s = transform.Find("root/icon_s").gameObject.GetComponent<UISprite>();
        icon_m = transform.Find("root/icon_m").gameObject.GetComponent<UISprite>();
        moneyTxt = transform.Find("root/money").gameObject.GetComponent<UILabel>();
        contentInfo = Singleton<LabelTable>.instance.getRandomInfoByType(1);
        // The 0.1-second wait means an info supplied through InitData in that time switches the
        // form into edit mode.
        StartCoroutine(waiteInit());
		infoTxt.onValidate = OnValidateLen;
    }
    /// <summary>
    /// Returning '\0' rejects the typed character. The limit counts bytes through
    /// Util.GetStringByteCount, not characters, so multi-byte characters use up MAX_FONTSIZE
    /// faster.
    /// </summary>
    public char OnValidateLen(string text, int charIndex, char addedChar)
    {
        int nStrCount = Util.GetStringByteCount(text); 
        int nCharCount = Util.GetStringByteCount(addedChar.ToString());
        if (nStrCount + nCharCount > FateManager.MAX_FONTSIZE)
        {
            return '\0';
        }
        else {
            return addedChar;
        }
    }

    IEnumerator waiteInit()
    {
        yield return new WaitForRealSecends(0.1f);
        if (info != null)
        {
            // Locks the toggles to the existing label's level, converted from 1-based to the
            // group's 0-based index, and greys them out.
            uiToggleGroup.SelecedIndex = (int)info.level - 1;
            UIGrayWidget.Get(uiToggleGroup.gameObject).Gray = true;
            // Formatting with an empty string fills any {0} placeholder in the text with nothing.
            infoTxt.value = string.Format(info.content, string.Empty);
            initMoney(true);
        }
        else
        {
            infoTxt.value = string.Format(contentInfo.info, string.Empty);
            initMoney();
        }
    }

    void initMoney(bool b = false)
    {
        int money = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Money;
        int gCoin = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GCoin;
        int score = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Score;
        showIcon();
        // Level 1 is free, and edit mode always shows a cost of 0.
        if (level == 1 || b)
        {
            moneyTxt.text = "0";
        }
        else if (level == 2)
        {
            // Switches from icon_s to icon_m when the feather cost exceeds score but fits within
            // money.
            if (FateManager.featherConsume > score && FateManager.featherConsume <= money)
            {
                showIcon(false);
            }
            moneyTxt.text = FateManager.featherConsume.ToString();
        }
        else if (level == 3)
        {
            if (FateManager.featherConsume > score && FateManager.featherConsume <= money)
            {
                showIcon(false);
            }
            moneyTxt.text = FateManager.ivoryConsume.ToString();
        }
    }

    /// <summary>
    /// Both icons are hidden first, so exactly one shows: icon_s when b is true, otherwise icon_m.
    /// </summary>
    void showIcon(bool b = true)
    {
        Utility.Hide(icon_s.gameObject);
        Utility.Hide(icon_m.gameObject);
        Utility.Show(b ? icon_s.gameObject : icon_m.gameObject);
    }

    void Update()
    {

    }

	void initBg()
    {
        for (int i = 1; i <= 3;i++)
        {
            GameObject go = transform.Find("root/bg/bg_" + i).gameObject;
            if(go == null)
            {
                continue;
            }
            Utility.Hide(go);
        }
      
    }

    void InitData( UIData<TLInfo> _info)
    {
        info = _info.data;
       
    }

    public void sendLabel()
    {
        string content = infoTxt.value;
        int len = SingletonMonoBehaviour<FateManager>.instance.getTextLength(content);
        // The length is measured by FateManager.getTextLength and must fall between MIN_FONTSIZE
        // and MAX_FONTSIZE.
        if (len < FateManager.MIN_FONTSIZE)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(StringTableReader.instance.GetItem("fate_not_enough_font"));
            return;
        }
        if (len > FateManager.MAX_FONTSIZE)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(StringTableReader.instance.GetItem("fate_enough_font"));
            return;
        }
        if (info == null)
        {
            fateProxy.sendLabel(content, (uint)level, 1, 0, sendLabelBackHandler);
        }
        else
        {
            // Editing sends only the id and the new text, so the label keeps its level.
            StartCoroutine(SingletonMonoBehaviour<FateManager>.instance.modifyLabelHandler(info.id, content, modifyBack));
        }
    }

    void modifyBack()
    {
        Singleton<MessageBoxManager>.instance.ShowMessage(StringTableReader.instance.GetItem("modify_success"));
        Close();
    }

    void sendLabelBackHandler(RLSTLSendLotResp obj)
    {
        Singleton<MessageBoxManager>.instance.ShowMessage(StringTableReader.instance.GetItem("Label_Send_Suc"));
        Close();
    }

    public void onChanegType()
    {
      if(uiToggleGroup == null)
        {
            return;
        }
       level = uiToggleGroup.SelecedIndex + 1;
        changeBgByType();
        initMoney();
    }

    void changeBgByType()
    {
        // All three backgrounds are hidden first, then only bg_level is shown; level 2, for
        // example, shows bg_2.
        initBg();
        GameObject go = transform.Find("root/bg/bg_" + level).gameObject;
        if (go == null)
        {
            return;
        }
        Utility.Show(go);
    }

    public void exit()
    {
        Close();
    }
}
