/*
 * Lets the player tag themselves with labels in two groups and hands both lists back to
 * FateManager on close. Group 1 starts from FateManager.myList and group 2 from loverList, and
 * clicks can add at most six labels per group. The left tab picks the group (type) and the inner
 * tab picks a label pool (minType). init fills up to sixteen LabelButtonItem slots from LabelTable
 * for that pool, and showLabels then marks the slots whose ids are already in datas[type]. Button
 * clicks come back through clickBackHandler, which edits datas for the clicked button's group and
 * refreshes the n/6 counter.
 */
using System.Collections.Generic;

using UnityEngine;

public class AddLabelPanel : BaseDialogPanel {
    public UIToggleGroup leftTab;
    public UILabel numLabel;
    public UIToggleGroup tab; //类型一
    /// <summary>
    /// Selected label ids per group key (1 or 2). A missing key is created empty on first lookup by
    /// clickBackHandler, showNumInfoHandler or showLabels.
    /// </summary>
    public Dictionary<int, List<uint>> datas;
    private const int MAX_SELECT_NUM = 6;
    private const int MAX_NUM = 16;//显示几个标签池
    private List<uint> personList;
    private List<uint> adoringList;
    /// <summary>
    /// isStart keeps both tab handlers inert until Start has built datas.
    /// </summary>
    private bool isStart = false;
    private int type = 1;
    private int minType = 1;
    private int fristType = -1;
    /// <summary>
    /// Forwards the opening argument as the left tab index to select after a short delay.
    /// </summary>
    private void InitData(UIData<int> data) {
        setSelectType(data.data);
    }

    void Start() {
        datas = new Dictionary<int, List<uint>>();
        personList = new List<uint>();
        adoringList = new List<uint>();

        // The lists are copied, so edits in datas do not touch FateManager's lists until
        // closeHandler passes them back.
        datas.Add(1, new List<uint>(SingletonMonoBehaviour<FateManager>.instance.myList.ToArray()));
        datas.Add(2, new List<uint>(SingletonMonoBehaviour<FateManager>.instance.loverList.ToArray()));

        // isFrist set to true subscribes clickBackHandler on the buttons during this first fill
        // only.
        init(1, true);
        isStart = true;
    }

    public void selectType() {
        // The tab index is 0-based, so index 0 selects group 1. The current pool is rebuilt for
        // the new group because sex filtering and selected marks depend on type.
        int l_type = leftTab.SelecedIndex + 1;
        if (l_type == type || !isStart) {
            return;
        }
        type = l_type;
        init(minType);
        showNumInfoHandler();
    }

    public void setSelectType(int _type) {
        fristType = _type;
        // fristType holds the index until the coroutine applies it after 0.1 real seconds. It is
        // written to SelecedIndex as given, without the +1 that selectType adds when reading it.
        StartCoroutine(waitTimeSelect());
    }

    private System.Collections.IEnumerator waitTimeSelect() {
        yield return new WaitForRealSecends(0.1f);
        leftTab.SelecedIndex = fristType;
    }



    public void selectMinType() {
        int sel = tab.SelecedIndex + 1;
        if (sel == minType || !isStart) {
            return;
        }

        init(sel);
    }

    /// <summary>
    /// The slot counter i advances only for shown labels, so filtered labels leave no gaps. With 10
    /// pool entries of which 2 fail checkSex, slots 1–8 are filled and the tail loop hides 9–16.
    /// Shown slots start unselected until showLabels re-marks them.
    /// </summary>
    private void init(int mType, bool isFrist = false) {
        minType = mType;
        Dictionary<int, LabelTable.TInfo> infoDic = Singleton<LabelTable>.instance.getInfoByMinType(mType);
        int i = 1;
        foreach (LabelTable.TInfo info in infoDic.Values) {
            LabelButtonItem labelItem = gameObject.transform.Find("root/labelGrid/LabelButtonItem_" + i).GetComponent<LabelButtonItem>();
            if (labelItem == null) {
                break;
            }
            if (isFrist) {
                labelItem.clickBackHandler += clickBackHandler;
            }
            // Labels with sex 0 show in both groups; the others must pass checkSex for the current
            // type.
            if (info.sex != 0 && !checkSex(info.sex)) {
                continue;
            }
            labelItem.gameObject.SetActive(true);
            labelItem.setLabel(info.name);
            labelItem.labelId = info.id;
            labelItem.type = type;
            labelItem.State = false;

            i++;

        }
        // Continues from the first unused slot up to MAX_NUM and clears state, so a previous pool
        // leaves no selection on hidden buttons.
        for (; i <= MAX_NUM; i++) {
            LabelButtonItem unusedItem = gameObject.transform.Find("root/labelGrid/LabelButtonItem_" + i).GetComponent<LabelButtonItem>();
            unusedItem.State = false;
            unusedItem.gameObject.SetActive(false);
        }
        showLabels();
    }

    /// <summary>
    /// 点击事件返回
    /// </summary>
    /// <param name="id"></param>
    /// <param name="state"></param>
    private void clickBackHandler(int id, int _type, bool state, GameObject go) {
        // Edits the list for the group stored on the clicked button (_type), which need not be the
        // current tab.
        List < uint > infoList;
        datas.TryGetValue(_type, out infoList);
        if (infoList == null) {
            infoList = new List<uint>();
            datas.Add(_type, infoList);
        }
        if (state) {
            // Adding is refused once the group holds six ids. The button state is left unchanged
            // because the method returns before setting it.
            if (infoList.Count >= MAX_SELECT_NUM) {
                Singleton<MessageBoxManager>.instance.ShowMessage(string.Format(Singleton<StringTableReader>.instance.GetItem("label_max"), type == 1 ? Singleton<StringTableReader>.instance.GetItem("character") : Singleton<StringTableReader>.instance.GetItem("heart")));

                return;
            }
			// The IndexOf guards keep ids unique and make repeated clicks harmless.
			if (infoList.IndexOf((uint)id) == -1) {
				infoList.Add ((uint)id);
			}
		} else {
			if ((infoList.IndexOf ((uint)id) != -1)) {
				infoList.Remove((uint)id);
			}
		}
		LabelButtonItem item = go.GetComponent<LabelButtonItem> ();
		item.State = state;
		if (_type == 1) {
            // Copies the group's list into personList or adoringList; closeHandler later replaces
            // both with the lists from datas.
            personList = new List<uint>(infoList.ToArray());
		} else {
            adoringList = new List<uint>(infoList.ToArray());
		}
        // The counter shows the clicked group's count, e.g. three selected gives "3/6".
        numLabel.text = infoList.Count + "/" + MAX_SELECT_NUM;

    }

    /// <summary>
    /// 显示得分信息
    /// </summary>
    private void showNumInfoHandler()
    {
        List<uint> infoList;
        datas.TryGetValue(type, out infoList);
        if (infoList == null)
        {
            infoList = new List<uint>();
            datas.Add(type, infoList);
        }
        numLabel.text = infoList.Count + "/" + MAX_SELECT_NUM;
    }

    /// <summary>
    /// Group 1 accepts labels whose sex equals the role's gender and group 2 accepts those that
    /// differ. Any other type hides every sex-specific label.
    /// </summary>
    private bool checkSex(int _sex)
    {
        if (type == 1)
        {
            return SingletonMonoBehaviour<RoleManager>.instance.RoleGender == _sex;
        }
        if (type == 2)
        {
            return !(SingletonMonoBehaviour<RoleManager>.instance.RoleGender == _sex);
        }
        return false;
    }

    private void showLabels()
    {
        List<uint> infoList;
        datas.TryGetValue(type, out infoList);
        if (infoList == null)
        {
            infoList = new List<uint>();
            datas.Add(type, infoList);
        }
        // The loop is skipped when nothing is selected. Otherwise each slot whose labelId appears
        // in the list is marked selected.
        for (int i = 1; i <= MAX_NUM && infoList.Count > 0; i++)
        {
            LabelButtonItem labelItem = gameObject.transform.Find("root/labelGrid/LabelButtonItem_" + i).GetComponent<LabelButtonItem>();
            for (int j = 0; j < infoList.Count; j++)
            {
                if (labelItem.labelId == infoList[j])
                {
                    labelItem.State = true;
                    break;
                }
            }
        }
        showNumInfoHandler();
    }

    void Update() {

    }

    public void ShowRule()
    {
        Singleton<SystemProxy>.instance.ShowCommonRule("label_desc");
    }

    public void closeHandler()
    {
		// Reads both groups straight from datas, using an empty list for a missing group, then
		// hands them to FateManager.setLabel before closing.
		datas.TryGetValue (1, out personList);
		datas.TryGetValue (2, out adoringList);
		if (personList == null) personList = new List<uint> ();
		if (adoringList == null) adoringList = new List<uint> ();
        
        SingletonMonoBehaviour<FateManager>.instance.setLabel(personList, adoringList);
        Close();
        // Advances the fate guide only when it is waiting at step 3.
        if (Singleton<GuideProxy>.instance.curType == GuideType.FateGuide && Singleton<GuideProxy>.instance.step == 3)
        {
            Singleton<GuideProxy>.instance.Next();
        }
    }

    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();
        // During the info-table guide, opening the panel bumps the guide step and moves it on.
        if (Singleton<GuideProxy>.instance.curType == GuideType.InfoTabelGuide)
        {
            Singleton<GuideProxy>.instance.step++;
            Singleton<GuideProxy>.instance.Next();
        }
    }
}
