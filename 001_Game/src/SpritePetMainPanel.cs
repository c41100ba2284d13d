/*
 * Drives the main sprite pet screen. It builds the wrap list, a rarity filter drop-down and a set
 * of action buttons, and turns each click into one of its static events (filter index, PetBtnType,
 * double-click, role change) for outside listeners to act on. Other code pushes state back through
 * the public setters, which fill the detail labels and bars, choose which buttons show for the
 * own, lover or friend list, and show a chat bubble. Start must have run InitWidgets before
 * SetSelectBg or SetSpriteView, because they use the transforms and sprites cached there. Two
 * coroutines keep time: a 6-second lockout after a double-click, and a 4.5-second timeout that
 * hides the chat bubble.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 精灵系统主面板
/// </summary>
public class SpritePetMainPanel : BaseDialogPanel
{
    public UIShow3D m_Show3D; //精灵3D展示
    public GameObject m_PetMessage; //宠物详细说明
    public GameObject m_PetMaxLevel; //宠物最大级别标签
    public GameObject m_ChangeName;
    public GameObject m_ChangeTitle;
    public GameObject m_PetCarry; //携带
    public GameObject m_RideBtn; //坐骑按钮
    public GameObject m_ModelBtn; //徽章按钮
    public GameObject m_SystemTips; //系统描述
    // 排序筛选精灵的下拉列表    
    public UIDropDownList filterDropDownList;
    public UIWrapContentEx m_wrap;
    public GameObject m_spritPetItem;
    public UIGrid m_Table;
    private UILabel m_carryLabel;
    public int ButtonListCount; //按钮列表数量
    public SpriteChat m_PetChat;
    private Transform tMount; //坐骑按钮
    private Transform tMedal; //徽章按钮

    #region 情侣精灵
    public GameObject m_Root;
    public GameObject m_LoverAndMe;
    public GameObject m_lover;
    private UIGrayWidget loverGray = null;
    private UIGrayWidget meGray = null;
    private UISprite m_lover_btn;
    private UISprite m_me_btn;
    #endregion
    
    // 精灵聊天气泡的隐藏倒计时
    private Coroutine currentCoroutine;
    //实例化排序对象
    public WrapContentImpl<SpritePetItem> wrapImpl = new WrapContentImpl<SpritePetItem>();
    //宠物最大数量
    static int PETCOUNT = 8;
    static int FRIENDCOUNT = 5;
    //点击开关
    private bool isClick = true;

    // 筛选精灵事件,传入筛选等级参数
    static public event System.Action<int> Action_FilterPet;
    /// <summary>
    /// Raised by the indexed buttons in m_Table with the PetBtnType stored on each button, and by
    /// the change-name, change-title, carry, mount and medal buttons with a fixed value.
    /// </summary>
    static public event System.Action<PetBtnType> Action_ChooseItem;
    /// <summary>
    /// Raised on a double-click of m_Root, at most once per 6-second lockout.
    /// </summary>
    static public event System.Action Action_DoubleClick;
    //情侣跨界系统   表示当前是me或者是lover精灵列表                          
    static public event System.Action<PetListState> Action_ChangeRole;
    static public event System.Action Action_ShowFriendList;

    void Start()
    {
        //实例化排序所需的接口
        wrapImpl.Init(PETCOUNT, m_spritPetItem, m_wrap, null, true);
        m_wrap.ResetContent(10, true, false);
        InitWidgets();
    }

    void InitWidgets()
    {
        // 坐骑按钮下勾选背景面板
        tMount = m_RideBtn.transform.Find("select");
        // 徽章按钮下勾选背景面板
        tMedal = m_ModelBtn.transform.Find("select");

        // 填写下拉列表的候选项
        for(int i = 0; i < filterDropDownList.ItemParent.childCount; i++)
        {
            GameObject item = filterDropDownList.ItemParent.GetChild(i).gameObject;
            // The index is copied into a local so each option keeps its own value. Index 0 is the
            // "All" option.
            int value = i;
            // The stored index is what the drop-down's selection refers to. FilterPet later reads
            // SelectedIndex and forwards it.
            UserData.Get(item).obj = value; // 填写Value，作为选项回调的参数

            UILabel l = GameUtils.GetComponentInChildrenByName<UILabel>(item, "Label");
            l.text = GetFilterTypeLabel(value);
        }

        // 默认选中第0个选项(All)
        filterDropDownList.SelectedIndex = 0;

        // 向筛选器注册选择前预检测规则使用的方法
        filterDropDownList.SelectIndexPreCheck += FilterPetPreCheck;

        // 筛选器事件回调的注册
        EventDelegate.Add(filterDropDownList.OnChanged, FilterPet);

        // Each child index i needs a child named "btn" + i. The loop runs once per child in the
        // grid's list.
        if (m_Table != null)
        {
            for (int i = 0; i < m_Table.GetChildList().Count; i++)
            {
                Transform go = m_Table.gameObject.transform.Find("btn" + i);
                // The child's position doubles as its PetBtnType value, so btn0, btn1 and so on
                // must follow the enum order.
                UserData.Get(go.gameObject).obj = (PetBtnType)i;
                UIEventListener.Get(go.gameObject).onClick += ChooseItem;
            }
        }
        // These buttons raise a fixed PetBtnType instead of reading UserData like the indexed
        // table buttons.
        UIEventListener.Get(m_ChangeName).onClick += delegate (GameObject obj)
        {
            if (null != Action_ChooseItem)
            {
                Action_ChooseItem(PetBtnType.PetBtnTypeChangeName);
            }
        };
        UIEventListener.Get(m_ChangeTitle).onClick += delegate (GameObject obj)
        {
            if (null != Action_ChooseItem)
            {
                Action_ChooseItem(PetBtnType.PetBtnTypeChangeTitle);
            }
        };
        UIEventListener.Get(m_PetCarry).onClick += delegate (GameObject obj)
        {
            if (null != Action_ChooseItem)
            {
                Action_ChooseItem(PetBtnType.PetBtnTypeCarryStatus);
            }
        };
        UIEventListener.Get(m_RideBtn).onClick += delegate (GameObject obj)
        {
            if (null != Action_ChooseItem)
            {
                Action_ChooseItem(PetBtnType.PetBtnTypeMount);
            }
        };
        UIEventListener.Get(m_ModelBtn).onClick += delegate (GameObject obj)
        {
            if (null != Action_ChooseItem)
            {
                Action_ChooseItem(PetBtnType.PetBtnTypeMedal);
            }
        };
        UIEventListener.Get(m_SystemTips).onClick += delegate (GameObject obj)
        {
            // Opens the shared rule text under the key "pet_sprite_desc".
            Singleton<SystemProxy>.instance.ShowCommonRule("pet_sprite_desc");
        };
        // Assigned with "=", so this replaces any earlier double-click handler on m_Root. isClick
        // gates it: after one double-click, later ones are ignored until WaitClickTime sets it
        // back 6 seconds later.
        UIEventListener.Get(m_Root).onDoubleClick = delegate (GameObject go)
        {
            if (isClick == false)
            {
                return;
            }
            if (null != Action_DoubleClick)
            {
                Action_DoubleClick();
            }
            isClick = false;
            StartCoroutine(WaitClickTime());
        };
        
        // These two sprites are cached for SetSpriteView, which marks the active tab.
        m_lover_btn = GameUtils.FindGameObjectInChildrenByName(m_LoverAndMe, "lover/sprite").GetComponent<UISprite>();
        m_me_btn = GameUtils.FindGameObjectInChildrenByName(m_LoverAndMe, "me/sprite").GetComponent<UISprite>();
        // The tab clicks only raise Action_ChangeRole. The visual switch happens when a listener
        // calls SetSpriteView and SetLoverView.
        UIEventListener.Get(GameUtils.FindGameObjectInChildrenByName(m_LoverAndMe, "lover")).onClick = delegate (GameObject go)
        {
            if (null != Action_ChangeRole)
            {
                Action_ChangeRole(PetListState.Lover);
            }
        };
        UIEventListener.Get(GameUtils.FindGameObjectInChildrenByName(m_LoverAndMe, "me")).onClick = delegate (GameObject go)
        {
            if (null != Action_ChangeRole)
            {
                Action_ChangeRole(PetListState.Me);
            }
        };
    }

    IEnumerator WaitClickTime()
    {
        yield return new WaitForSeconds(6.0f);
        // Reopens the double-click gate closed in the m_Root handler.
        isClick = true;
    }

    /// <summary>
    /// 设置坐骑和徽章按钮的选中背景
    /// </summary>
    /// <param name="isMountShow">坐骑选中背景是否显示</param>
    /// <param name="isMedalShow">徽章选中背景是否显示</param>
    public void SetSelectBg(bool isMountShow, bool isMedalShow)
    {
        // Depends on tMount and tMedal having been found in InitWidgets.
        tMount.gameObject.SetActive(isMountShow);
        tMedal.gameObject.SetActive(isMedalShow);
    }

    
    //情侣跨界系统代码修改
    public void SetLoverView(PetListState state)
    {
        // Always walks btn0 to btn5, independent of how many children m_Table has. Me shows all
        // six, Lover shows only the carry-status button, and Friend hides all six.
        for (int i = 0; i < 6; i++)
        {
            Transform go = m_Table.gameObject.transform.Find("btn" + i);
            switch (state)
            {
                case PetListState.Me:
                    go.gameObject.SetActive(true);
                    break;
                case PetListState.Lover:
                    if (i != (int)PetBtnType.PetBtnTypeCarryStatus)
                    {
                        go.gameObject.SetActive(false);
                    }
                    else
                    {
                        go.gameObject.SetActive(true);
                    }
                    break;
                case PetListState.Friend:
                    go.gameObject.SetActive(false);
                    break;
            }
        }
        // Lays out the grid again after the visibility changes above.
        m_Table.Reposition();

        // These five buttons follow SpritePetProxy.isSelf alone, whatever state was passed in.
        m_PetCarry.SetActive(Singleton<SpritePetProxy>.instance.isSelf);
        m_ChangeName.SetActive(Singleton<SpritePetProxy>.instance.isSelf);
        m_ChangeTitle.SetActive(Singleton<SpritePetProxy>.instance.isSelf);
        m_RideBtn.SetActive(Singleton<SpritePetProxy>.instance.isSelf);
        m_ModelBtn.SetActive(Singleton<SpritePetProxy>.instance.isSelf);
    }

    public void SetPetRide(bool isShow)
    {
        // Called on its own, this can override the visibility SetLoverView gave the mount button.
        // SetPetModel below does the same for the medal button.
        m_RideBtn.SetActive(isShow);
    }

    public void SetPetModel(bool isShow)
    {
        m_ModelBtn.SetActive(isShow);
    }

    private void ChooseItem(GameObject go)
    {
        // Reads back the PetBtnType stored on the button in InitWidgets.
        PetBtnType item = (PetBtnType)UserData.Get(go).obj;
        if (null != Action_ChooseItem)
        {
            Action_ChooseItem(item);
        }
    }
    
    /// <summary>
    /// 过滤精灵稀有度等级状态
    /// </summary>
    /// <param name="type">等级类型</param>
    /// <returns></returns>
    private string GetFilterTypeLabel(int type)
    {
        string text = string.Empty;
        // Option 0 uses the built key "pet_rarity_desc_0". Any other option uses
        // rankRarityDatas[type] as its key, so option 2 looks up rankRarityDatas[2]. Both keys are
        // then resolved through the string table.
        if (type == 0)
            text = string.Format("pet_rarity_desc_{0}", type);
        else
            text = Singleton<SpritePetTable>.instance.rankRarityDatas[type];

        return Singleton<StringTableReader>.instance.GetItem(text);
    }

    /// <summary>
    /// 排序精灵选择前的预检查，按精灵稀有度判断是否有精灵
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private bool FilterPetPreCheck(int index)
    {
        // Asks the proxy whether any pet has the rank at this option index. On false, a message
        // box is shown before false goes back to the drop-down's pre-check hook.
        bool check = Singleton<SpritePetProxy>.instance.HasPetRank(index);
        if(!check)
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("SpritePet_NoFilterPet"));//"当前选择的分类无精灵"
        return check;
    }

    /// <summary>
    /// 排序精灵
    /// </summary>
    private void FilterPet()
    {
        if (filterDropDownList == null)
            return;

        // The option index, with 0 meaning All, is passed unchanged to the filter listeners.
        int index = filterDropDownList.SelectedIndex;
        // 通知筛选等级
        if (Action_FilterPet != null)
            Action_FilterPet(index);
    }

    
    /// <summary>
    /// 设置按钮状态
    /// </summary>
    /// <param name="isCarry">false为放入口袋，true为取出</param>
    public void SetButtonState(bool isCarry)
    {
        // true shows the "Btn_take_off" sprite and false shows "Btn_bring".
        m_PetCarry.GetComponent<UISprite>().spriteName = isCarry ? "Btn_take_off" : "Btn_bring";
    }

    public void SetPetMessage(RALSAVO.SpriteProperty message)
    {
        // A null message leaves every label as it was.
        if (null == message)
            return;

        // The labels, stars and sliders are looked up by child name on every call rather than
        // cached.
        UILabel nickName = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "petname");
        UILabel birthday = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "petbrith");
        UILabel rarity = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "petrarity");
        UILabel title = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "pettitle");
        RatingStars starLevel = GameUtils.GetComponentInChildrenByName<RatingStars>(m_PetMessage, "petstarlevel");
        UILabel profession = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "profession");
        UILabel level = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "petlevel");
        UISlider bar1 = GameUtils.GetComponentInChildrenByName<UISlider>(m_PetMessage, "bar1");
        UISlider bar2 = GameUtils.GetComponentInChildrenByName<UISlider>(m_PetMessage, "bar2");
        UISlider bar3 = GameUtils.GetComponentInChildrenByName<UISlider>(m_PetMessage, "bar3");
        UILabel process_label1 = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "process_label1");
        UILabel process_label2 = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "process_label2");
        UILabel process_label3 = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "process_label3");

        nickName.text = message.nickName;
        nickName.effectColor = PetDefine.SetLabelEffectRarity(message.rarity);
        nickName.color = PetDefine.SetLabelColorRarity(message.rarity);
        birthday.text= string.Format("{0}", DateTimeUtils.TimeFormat(message.birthday,"yyyy年MM月dd日"));
        rarity.effectColor = PetDefine.SetLabelEffectRarity(message.rarity);
        rarity.color = PetDefine.SetLabelColorRarity(message.rarity);
        rarity.text = PetDefine.SetRarityString(message.rarity);
        title.text = message.hostTitle;
        // The star count is fixed at 3 and does not come from the message.
        starLevel.currentStar = 3;
        level.text = "Lv." + message.level;
        // Each bar is the current value over its current maximum. For example, growth 30 with
        // curMaxGrowth 120 gives 0.25 and the label "30/120".
        bar1.value = message.growth / (float)message.curMaxGrowth;
        bar2.value = message.physical / (float)message.curMaxPhysical;
        bar3.value = message.mood / (float)message.curMaxMood;
        process_label1.text = message.growth + "/" + message.curMaxGrowth;
        process_label2.text = message.physical + "/" + message.curMaxPhysical;
        process_label3.text = message.mood + "/" + message.curMaxMood;
        // The max-level tag shows only when the level equals the table's maxFeedLevel exactly.
        m_PetMaxLevel.SetActive(message.level == Singleton<SpritePetTable>.instance.maxFeedLevel);

        SpritePetTable.PetProperty prop = Singleton<SpritePetTable>.instance.GetPetProperty(message.spriteId);
        // If no table entry exists for spriteId, the profession label keeps its previous text.
        if (prop != null)
            profession.text = prop.profession;
    }

    public void SetSkill(int rarity, string text)
    {
        UILabel skillLevel = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "petskilllevel");
        UILabel skillDesc = GameUtils.GetComponentInChildrenByName<UILabel>(m_PetMessage, "petskilldesc");
        // The rarity argument is what is shown after "Lv.".
        skillLevel.text = "Lv." + rarity;
        skillDesc.text = text;
    }


    private void Destroy()
    {
        StopCoroutine(currentCoroutine);
    }

    public void SetPetChat(string message)
    {
        m_PetChat.SetChat(message);
        m_PetChat.gameObject.SetActive(true);
        // Stops any running timer so each new message gets its full 4.5 seconds. Messages at 0 s
        // and 3 s hide the bubble at 7.5 s.
        if (currentCoroutine != null)
            StopCoroutine(currentCoroutine);
        currentCoroutine = StartCoroutine(Show());
    }


    IEnumerator Show()
    {
        yield return new WaitForSeconds(4.5f);
        ShowPetChat();
    }

    private void ShowPetChat()
    {
        // Hides the bubble when the timer in Show runs out.
        m_PetChat.gameObject.SetActive(false);
    }

    public void SetSpriteView(PetListState state)
    {
        // Lover or Me puts "bg_up" on exactly one tab. Any other state, such as Friend, leaves
        // both on "bg_down".
        m_lover_btn.spriteName = state == PetListState.Lover ? "bg_up" : "bg_down";
        m_me_btn.spriteName = state == PetListState.Me ? "bg_up" : "bg_down";
    }
}
