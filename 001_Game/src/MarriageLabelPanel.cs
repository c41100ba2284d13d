/*
 * Lets the player write a new label or edit an existing one at level 1 to 3, shows its cost, and
 * submits it. Start finds the widgets, adds a FateProxy if none is set, picks a random type-2
 * content template, installs a byte-length validator and starts waiteInit. After a short wait,
 * waiteInit fills in the text. If InitData has supplied info, it uses that info (edit mode, with
 * the toggles grayed); otherwise it uses the template with the player's nickname. onChanegType
 * maps the toggle to a level and refreshes the background and cost. sendLabel checks the length
 * bounds, then either sends a new label or modifies the existing one, and both replies show a
 * message and close.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MarriageLabelPanel : BaseDialogPanel
{
    /// <summary>
    /// Level equals toggle index plus one; at level 1 the cost shown is "0".
    /// </summary>
    private int level = 1; //默认等级1

    private FateProxy fateProxy;
    public UIToggleGroup uiToggleGroup;
    
    public UIInput infoTxt;
    public UILabel moneyTxt;
    private LabelTable.TContentInfo contentInfo;

    public UISprite icon_s;
    public UISprite icon_m;

    /// <summary>
    /// When null, the panel creates a new label; when set by InitData, sendLabel edits this label
    /// by its id.
    /// </summary>
    RALSAVO.TLInfo info ;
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
        contentInfo = Singleton<LabelTable>.instance.getRandomInfoByType(2);

        //显示签子上的文字需要自己拼接
        StartCoroutine(waiteInit());
        infoTxt.onValidate = OnValidateLen;
    }

    /// <summary>
    /// Returning '\0' rejects the typed character. For example, if MAX_FONTSIZE were 20, text
    /// counting 19 bytes plus a 2-byte character gives 21, which is rejected, while a 1-byte
    /// character is accepted.
    /// </summary>
    public char OnValidateLen(string text, int charIndex, char addedChar)
    {
        uint textLen = (uint)Util.GetStringByteCount(text);
        uint addcharLen = (uint)Util.GetStringByteCount(((char)addedChar).ToString());
        if (textLen + addcharLen > FateManager.MAX_FONTSIZE)
        {
            return '\0';
        }
        return addedChar;
    }

    IEnumerator waiteInit()
    {
        // info is read only after this wait, so it can still be set by InitData after Start has
        // run.
        yield return new WaitForRealSecends(0.1f);
        if (info != null)
        {
            // Level 1 maps to index 0. The level field itself stays at its default;
            // initMoney(true) shows "0" anyway.
            uiToggleGroup.SelecedIndex = (int)(info.level - 1);
            UIGrayWidget.Get(uiToggleGroup.gameObject).Gray = true;
            infoTxt.value = string.Format(info.content, string.Empty);
            initMoney(true);
        }
        else
        {
            // Template id 2 takes a second argument: the "fire_girl" string when RoleGender is 1,
            // otherwise "fire_boy".
            if (contentInfo.id == 2)
            {
                if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 1)
                {
                    infoTxt.value = string.Format(contentInfo.info, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick, Singleton<StringTableReader>.instance.GetItem("fire_girl"));
                }
                else
                {
                    infoTxt.value = string.Format(contentInfo.info, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick, Singleton<StringTableReader>.instance.GetItem("fire_boy"));
                }
            }
            else
            {
                infoTxt.value = string.Format(contentInfo.info, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick);
            }

            initMoney(false);
        }
    }

    /// <summary>
    /// Passing true forces a cost of "0". The icon_s icon is shown first and is swapped for icon_m
    /// when featherConsume is above score but no more than money; for example, consume 50, score 30
    /// and money 100 shows icon_m. Level 2 displays featherConsume and level 3 displays
    /// ivoryConsume.
    /// </summary>
    private void initMoney(bool b = false)
    {
        int money = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Money;
        int gold = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GCoin;
        int score = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Score;
        showIcon();
        if (level == 1 || b)
        {
            moneyTxt.text = "0";
        }
        else if (level == 2)
        {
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

    private void showIcon(bool b = true)
    {
        Utility.Hide(icon_s.gameObject);
        Utility.Hide(icon_m.gameObject);
        // Both icons are hidden first, so exactly one ends up visible: icon_s for true, icon_m for
        // false.
        Utility.Show(b ? icon_s.gameObject : icon_m.gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void initBg()
    {
        for (int i = 1; i <= 3; i++)
        {
            GameObject bgGo = transform.Find("root/bg/bg_" + i).gameObject;
            if (bgGo == null)
            {
                continue;
            }
            Utility.Hide(bgGo);
        }
    }

    private void InitData(UIData<RALSAVO.TLInfo> _info)
    {
        info = _info.data;
    }

    /// <summary>
    /// 发送签子
    /// </summary>
    public void sendLabel()
    {
        string txt = infoTxt.value.ToString();
        // The length is measured with FateManager.getTextLength, not the byte count the input
        // validator uses, and a text outside MIN to MAX shows a message and sends nothing.
        int count = SingletonMonoBehaviour<FateManager>.instance.getTextLength(txt);

        if (count < FateManager.MIN_FONTSIZE)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("fate_not_enough_font"));
            return;
        }
        if (count > FateManager.MAX_FONTSIZE)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("fate_enough_font"));
            return;
        }
        if (info == null)
        {
            //调用发送接口
            fateProxy.sendLabel(txt, (uint)level, 2, 0, sendLabelBackHandler);
        }
        else
        {
            //调用修改接口
            StartCoroutine(SingletonMonoBehaviour<FateManager>.instance.modifyLabelHandler(info.id, txt, modifyBack));
        }
    }

    private void modifyBack()
    {
        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("modify_success"));
        Close();
    }

    //发送签子成功回调函数
    private void sendLabelBackHandler(RALSAVO.RLSTLSendLotResp obj)
    {
        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Label_Send_Suc"));
        Close();
    }
    /// <summary>
    /// 切换类型
    /// </summary>
    public void onChanegType() 
    {
        if (uiToggleGroup == null)
        {
            return;
        }
        // Index 0 becomes level 1; the background and cost then follow the new level.
        level = uiToggleGroup.SelecedIndex + 1;
        changeBgByType();
        initMoney();
    }

    private void changeBgByType() 
    {
        // Hides bg_1 to bg_3 so that only the background for the current level is shown.
        initBg();
        GameObject settypelabel = transform.Find("root/bg/bg_" + level).gameObject;
        if (settypelabel == null)
        {
            return;
        }
        Utility.Show(settypelabel);
    }

    public void exit()
    {
        Close();
    }
}
