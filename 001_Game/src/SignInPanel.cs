/*
 * Shows a scrolling list of sign-in reward cells and a row of treasure chests placed along an
 * activity progress bar. InitWidgets builds a fixed pool of cell views once, and the wrap-content
 * list recycles them. OnSignItem records which data index each pooled row currently shows and
 * raises Action_ShowSignItem, so outside code can fill that row through SetItem and SetTip.
 * GetSignItem resolves a data index to its row only while the row still shows that index.
 * SetInfoData stores the activity list and redraws the chests and the bar, and clicking a chest
 * opens a confirmation through DailyActiveProxy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SignInPanel : BaseDialogPanel
{

	public UILabel m_SignCount;
	/// <summary>
	/// Widget references found under one pooled cell by CreateSignItem. index is the data index the
	/// cell currently shows, written by OnSignItem; it starts at 0 for a fresh cell.
	/// </summary>
	public class SignItem
	{
		public GameObject root;
		public UILabel title;
		public UILabel count;
		public UIButton bg;
		public UITexture icon;
		public UISprite mask;
		public UISprite sign;
        public UISprite sign_bu;
        public GameObject fx;
        public bool statefx;
        public UISprite vipRoot;
        public UILabel vipText;
        public UILabel vip;
		public int index;
	};

	/// <summary>
	/// Raised with a data index when a cell icon is clicked, and also from SetItem for every cell
	/// passed with enabled set.
	/// </summary>
	public static event Action<int> Action_ClickedSignItem;

	/// <summary>
	/// Raised by OnSignItem with the row's new data index first and the index it showed before
	/// second.
	/// </summary>
	public static event Action<int,int> Action_ShowSignItem;

    /// <summary>
    /// Number of chest buttons, looked up by name as root2/treasures/treasure_0 through treasure_3
    /// in both Awake and upDateActiveValue.
    /// </summary>
    private int TREASURENUM = 4;
    /// <summary>
    /// Score at the right end of the bar. upDateActiveValue replaces it with the last activity
    /// entry's Option_2 and uses it to scale chest positions and the bar fill.
    /// </summary>
    private int allScore = 31;


	private int ms_PoolsCount = 31;
	/// <summary>
	/// Width along which chests are spread. For example, a chest whose Option_2 is half of allScore
	/// is placed at x = 716 * 0.5 = 358.
	/// </summary>
	private float progressBarLen = 716f;
	public GameObject m_SignsPrefab;
    /// <summary>
    /// Set in Start. ShowEffect polls it, so the sign-in effect waits until the panel has started.
    /// </summary>
    private bool IsStart;
	private Dictionary<GameObject, SignItem> m_Signs = new Dictionary<GameObject, SignInPanel.SignItem>();

	/// <summary>
	/// Maps a data index to the pooled root last given that index. It can keep stale entries after
	/// a row is recycled, which is why GetSignItem re-checks them.
	/// </summary>
	private Dictionary<int, GameObject> m_SignsIndexs = new Dictionary<int, GameObject>();

	public GameObject close;

	public UIScrollBar bar;

	public UIWrapContentEx m_SignsList;

    private List<ActivityAllInfo> info;

    private static UIEventListener.VoidDelegate czd;

	/// <summary>
	/// Runs its body once, guarded by m_Inited, and Awake calls it.
	/// </summary>
	public void InitWidgets()
	{
		if (m_Inited)
		{
			return;
		}
        InitItems();

		// The close button destroys the panel through UIManager and then runs Close, which also
		// asks HintProxy for the next hint.
		UIEventListener.Get(close).onClick += ((GameObject go) => {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.SignInPanel);
            Close();
		});

		m_Inited = true;
	}

    /// <summary>
    /// Replaces the activity list and redraws the chests and the bar at once.
    /// </summary>
    public void SetInfoData(List<ActivityAllInfo> data)
    {
        info = data;
        upDateActiveValue();
    }
    /// <summary>
    /// 初始化Item
    /// </summary>
	private void InitItems()
	{
		for (int i = 0; i < ms_PoolsCount; i++)
		{
			var item = CreateSignItem();
			// The root name starts as the pool position. SetItem later renames it to the data
			// index, and the icon click handler parses this name as an integer, so it must stay
			// numeric.
			item.root.name = m_Signs.Count.ToString();
			m_Signs.Add(item.root, item);
		}
        m_SignsList.SortBasedOnScrollMovement();
		m_SignsList.ResetContent(ms_PoolsCount, true, false);
		m_SignsList.onInitializeItem = OnSignItem;
	}

	private void OnSignItem(GameObject go, int realIndex, int rowIndex)
	{
		if (go==null)
		{
			return;
		}

		int lastIndex = -1;

		if (!m_Signs.ContainsKey(go))
		{
			return;
		}
		
		// The row's previous data index, passed on as the second argument of Action_ShowSignItem.
		lastIndex = m_Signs [go].index;

		// Earlier indices that pointed at this row are not removed; GetSignItem skips one whose
		// row now shows a different index.
		m_SignsIndexs [realIndex] = go;
		m_Signs[go].index = realIndex;

		if (Action_ShowSignItem != null)
		{

			Action_ShowSignItem(realIndex, lastIndex);
		}

	}

	/// <summary>
	/// Attaches an ItemTipsBridge to the icon the first time and stores id in the icon's UserData
	/// for the tip. It does nothing when no row currently shows index.
	/// </summary>
	public void SetTip(int index,uint id)
	{
		var item = GetSignItem (index);

		if (item == null)
		{
			return;
		}

		GameObject gameObject = item.icon.gameObject;

		if (gameObject == null)
		{
			return;
		}
		var bridge = gameObject.GetComponent<ItemTipsBridge>();

		if (bridge == null)
		{
			bridge = gameObject.AddComponent<ItemTipsBridge>();
			bridge.m_AvatarView = true;
            bridge.m_RegardObject = gameObject;
		}

        UserData.Get(gameObject).obj = id;
	}

	/// <summary>
	/// Returns null for an index no row shows. For example, if row A showed index 3 and was then
	/// recycled to 12, m_SignsIndexs[3] still points to A, but A.index is 12, so GetSignItem(3)
	/// returns null.
	/// </summary>
	public SignItem GetSignItem(int index)
	{
		if (!m_SignsIndexs.ContainsKey(index))
		{
			return null;
		}

		if (!m_Signs.ContainsKey(m_SignsIndexs [index]) || m_Signs[m_SignsIndexs [index]].index != index)
		{
			return null;
		}

		return m_Signs[m_SignsIndexs [index]];
	}

    /// <summary>
    /// Fills one visible row and is ignored when the index is not shown. A signed row gets the mask
    /// and a disabled button. The VIP badge is shown only when vipText is neither null nor empty.
    /// </summary>
    public void SetItem(int index, string title, string count, string icon, string vipText, string vip, bool signed_, bool enabled, bool retroactive)
    {

		var item = GetSignItem (index);
		
		if (item == null)
		{
			return;
		}

		item.title.text = title;
		item.count.text = count;

		NGUIUtil.SetUITexturePath (item.icon, icon);

		item.mask.gameObject.SetActive (signed_);

        item.fx.SetActive(false);


        if (enabled)
        {
            // The enabled path plays the effect and raises the click event for this index. The
            // sign mark is then turned on by ShowEffect rather than set from signed_.
            StartCoroutine(ShowEffect(item.fx, item.sign.gameObject));
			if (Action_ClickedSignItem != null)
			{
				Action_ClickedSignItem(index);
			}
        }
        else
        {
            item.sign.gameObject.SetActive(signed_);
        }

		item.bg.isEnabled = (!signed_);

		item.vipRoot.gameObject.SetActive ((vipText != null) && (vipText != string.Empty));

		item.vipText.text = vipText;
		item.vip.text = vip;

		// Renaming the root to the data index makes a later icon click report the data index
		// rather than the pool position.
		item.root.name = index.ToString ();

		item.sign_bu.gameObject.SetActive (retroactive);
    }

    /// <summary>
    /// Waits 0.7 s and then until Start has run. It then plays the sign-in sound, shows the sign
    /// mark and the effect, and hides only the effect 2 s later.
    /// </summary>
    IEnumerator ShowEffect(GameObject go, GameObject go1)
    {
        yield return new WaitForSeconds(0.7f);
        while (!IsStart)
        {
            yield return null;
        }
        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/signin");
        Utility.Show(go1, true);
        Utility.Show(go,true);
        yield return new WaitForSeconds(2);
        Utility.Hide(go);
    }

	public void SetbarVal(float val){
		bar.value = val;
	}
	/// <summary>
	/// Passes a new item count to the wrap list, for example when the number of days differs from
	/// the pool size.
	/// </summary>
	public void ResetItems(int iCount, bool rePos)
	{
		m_SignsList.ResetContent(iCount, rePos);
	}
	//创建视图
	private SignItem CreateSignItem()
	{
		var item = new SignItem();

		// Cells are parented under the list object so that UIWrapContentEx positions and recycles
		// them.
		item.root = NGUITools.AddChild(m_SignsList.gameObject, m_SignsPrefab);
		item.title = item.root.transform.Find("title").gameObject.GetComponent<UILabel>();
		item.count = item.root.transform.Find("count").gameObject.GetComponent<UILabel>();
		item.bg = item.root.transform.Find("bg").gameObject.GetComponent<UIButton>();
		item.icon = item.root.transform.Find("icon").gameObject.GetComponent<UITexture>();
		item.mask = item.root.transform.Find ("mask").gameObject.GetComponent<UISprite>();
		item.sign = item.root.transform.Find("sign").gameObject.GetComponent<UISprite>();
        item.sign_bu = item.root.transform.Find("sign_bu").gameObject.GetComponent<UISprite>();
        item.fx = item.root.transform.Find("fx").gameObject;

		item.vipRoot = item.root.transform.Find ("vip").gameObject.GetComponent<UISprite>();
		item.vipText = item.root.transform.Find("vip/text").gameObject.GetComponent<UILabel>();
        item.vip = item.root.transform.Find("vip/vip").gameObject.GetComponent<UILabel>();

       UIEventListener.Get(item.icon.gameObject).onClick += delegate(GameObject go)
        {
            // Reads the cell root's name, which is the pool position until SetItem renames it to
            // the data index.
            int iddd = Convert.ToInt32(go.transform.parent.name);

            if (Action_ClickedSignItem != null)
            {
                Action_ClickedSignItem(iddd);
            }
        };

		return item;
	}

	//设置签到数
    public void SetSignInfo(string signInfo)
	{
		m_SignCount.text = signInfo;
	}

	public override void Close ()
	{
		base.Close ();
		Singleton<HintProxy>.instance.ShowNext(true);
	}

    /// <summary>
    /// Hooks every chest button to getTreasureHandler before building the cell pool.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < TREASURENUM; i++)
        {
            GameObject tmptreasureBtn = gameObject.transform.Find("root2/treasures/treasure_" + i).gameObject;
            UIEventListener.Get(tmptreasureBtn).onClick += getTreasureHandler;
        }
		InitWidgets ();
    }

    /// <summary>
    /// The last entry's Option_2 sets the scale. Each chest that has an entry shows its needed
    /// value, shows the tick when the entry is Received, and rotates when it is Achieved. A chest
    /// without an entry shows 0 and is disabled. The bar fill is the last entry's Progress_1
    /// divided by allScore.
    /// </summary>
    public void upDateActiveValue(bool isreset = false)
    {

        // Unity's overloaded comparison is true for a destroyed component, so a late call after
        // the panel is gone returns here.
        if (this == null)
        {
            return;
        }
        if (info == null || info.Count == 0)
        {
            return;
        }

        allScore = (int)(info[info.Count - 1].act.Option_2);


        for (int i = 0; i < TREASURENUM; i++)
        {
            GameObject tmptreasureBtn = gameObject.transform.Find("root2/treasures/treasure_" + i).gameObject;
            UILabel needLab = tmptreasureBtn.transform.Find("NeedTxt").gameObject.GetComponent<UILabel>();
            UIButton comp = tmptreasureBtn.GetComponent<UIButton>();
            // Rotation is stopped first so that chests without an entry do not keep spinning from
            // an earlier call.
            tmptreasureBtn.GetComponent<TweenRotation>().enabled = false;

            if (i < info.Count)
            {
                needLab.text = info[i].ActInfo.StdValue_1.ToString();

                if (info[i].ActInfo.State == RALSAVO.ActivityState.Received)
                {
                    tmptreasureBtn.transform.Find("gou").gameObject.SetActive(true);
                }
                else
                {
                    tmptreasureBtn.transform.Find("gou").gameObject.SetActive(false);
                }

                if (info[i].ActInfo.State == RALSAVO.ActivityState.Achieved)
                {
                    tmptreasureBtn.GetComponent<TweenRotation>().enabled = true;
                }
                else
                {
                    tmptreasureBtn.GetComponent<TweenRotation>().enabled = false;
                }

            }
            else
            {
                needLab.text = "0";
                comp.isEnabled = false;
            }
            if (allScore != 0 && i < info.Count)
            {
                Vector3 tmpPos = tmptreasureBtn.transform.localPosition;
                // The fraction is clamped to 0..1. For example, Option_2 150 with allScore 100
                // gives 1.5, which is clamped to 1 and puts the chest at x = 716.
                float tmpPer = (float)(info[i].act.Option_2) / allScore;
                tmpPer = tmpPer > 1 ? 1 : tmpPer;
                tmpPer = tmpPer < 0 ? 0 : tmpPer;
                tmpPos.x = progressBarLen * tmpPer;

                tmptreasureBtn.transform.localPosition = tmpPos;
            }

        }

        int val = info[info.Count - 1].ActInfo.Progress_1;
        UISlider activeValSlider = gameObject.transform.Find("root2/ProgressBar").gameObject.GetComponent<UISlider>();
        activeValSlider.value = (float)val / (float)allScore;
    }

    private void getTreasureHandler(GameObject btn)
    {
        // Takes the index from the name suffix, so treasure_2 gives 2. Chests with no matching
        // entry do nothing.
        int index = int.Parse(btn.name.Split('_')[1]);

        if (info != null && index < info.Count)
        {
            ActivityAllInfo tmp = info[index];
            ConfirmGift tmpItem = new global::ConfirmGift();
            tmpItem.ttl = tmp.act.TypeDesc;
            tmpItem.desc = tmp.act.OptionDesc;
            tmpItem.ID = tmp.ActInfo.ID;
            tmpItem.state = tmp.ActInfo.State;
            tmpItem.num = (int)tmp.act.Option_2;
            tmpItem.list = tmp.act.PrizeList;
            // The confirmation carries the entry's title, description, ID, state, threshold and
            // prizes to DailyActiveProxy.
            tmpItem.type = 1;
            Singleton<DailyActiveProxy>.instance.showConfirmPanel(tmpItem);
        }
    }

    void Start()
    {
        IsStart = true;
    }
}
