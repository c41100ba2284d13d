/*
 * Drives a paged ranking panel that shows four ranked players per page, each with their combined
 * spend, the lowest value for their reward tier and a scrolling grid of prize items. Awake wires
 * the page buttons to the shared MoneyRankActProxy page index and builds four slot records from
 * fixed child objects. SetRankInfo fills the header, and SetItemInfo fills the slots for the
 * current page. Each slot's wrap grid calls back into OnGoodsItem through the shared index and vo
 * fields, so these must be set for that slot just before the cells are filled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;

// 活动界面

public class MoneyRankActPanel : BaseDialogPanel
{
    #region Inspector

    public GameObject m_Receive;//领取
    public GameObject m_SeeGo;//查看
    public GameObject m_Childroot;
    public GameObject m_SeeGift;//我的礼物

    public UILabel m_Title;
    public UILabel m_Number;
    public UILabel m_GetOverTime;
    public UILabel m_MyPos;

    #endregion

    #region Function

    public static event Action<Vector3> Action_BegingInputSearch;//点击开始输入
    public static event Action Action_SeeGift;//查看我的礼物

    private List<PosItem> m_Items = new List<PosItem>();

    List<ItemBase> m_list;
    List<RALSAVO.ConsumeRankInfo> m_info;

    void Start()
    {
    }

    protected override void Awake()
    {
        base.Awake();

        // Converts the input widget's world position into this panel's local space, so listeners
        // receive a position relative to the panel.
        UIEventListener.Get(m_Input.gameObject).onClick = (go) =>
        {
            Vector3 pos = transform.InverseTransformPoint(go.transform.position);
            Action_BegingInputSearch(pos);
        };

        // Pages are 1-based; at page 1 the click does nothing, otherwise the proxy's index drops
        // by one and GoPage reloads.
        UIEventListener.Get(m_Up.gameObject).onClick = (go) =>
        {
            if (Singleton<MoneyRankActProxy>.instance.m_pageIndex == 1)
            {
                //页数为第一页取消     
                return;
            }

            Singleton<MoneyRankActProxy>.instance.m_pageIndex--;
            Singleton<MoneyRankActProxy>.instance.GoPage();
        };

        // Mirrors the previous-page guard: at m_MaxIndex the click does nothing, otherwise the
        // index rises by one.
        UIEventListener.Get(m_Down.gameObject).onClick = (go) =>
        {
            if (Singleton<MoneyRankActProxy>.instance.m_pageIndex == Singleton<MoneyRankActProxy>.instance.m_MaxIndex)
            {
                //最大页数则取消
                return;
            }

            Singleton<MoneyRankActProxy>.instance.m_pageIndex++;
            Singleton<MoneyRankActProxy>.instance.GoPage();
        };

        // GoPage is called here without changing the proxy's page index.
        UIEventListener.Get(m_Go.gameObject).onClick = (go) =>
        {
            Singleton<MoneyRankActProxy>.instance.GoPage();
        };

        UIEventListener.Get(m_SeeGo.gameObject).onClick = (go) =>
        {
            Singleton<MoneyRankActProxy>.instance.GoMyPage();
        };

        UIEventListener.Get(m_SeeGift.gameObject).onClick = (go) =>
        {
            Action_SeeGift();
        };

        // Four slots, matching the four ranks per page in the rank formula; m_Childroot needs at
        // least four children.
        for (int i = 0; i < 4; i++)
        {
            PosItem tPosItem = CreatePosItem(i);
            m_Items.Add(tPosItem);
        }

        // The input starts out showing the current page number.
        m_Input.text = Singleton<MoneyRankActProxy>.instance.m_pageIndex.ToString();
    }

    public void SetSearchID(string inedx)
    {
        m_Input.text = inedx;
    }

    /// <summary>
    /// Builds a slot record from the index-th child of m_Childroot by looking up sub-objects with
    /// fixed names.
    /// </summary>
    private PosItem CreatePosItem(int index)
    {
        PosItem tInfo = new PosItem();
        Transform tTrans = m_Childroot.transform.GetChild(index);
        tInfo.index = index;
        tInfo.root = tTrans.gameObject;
        tInfo.RankIcon = tTrans.Find("RankIcon").GetComponent<UISprite>();
        tInfo.RankNum = tTrans.Find("RankNum").GetComponent<UILabel>();
        tInfo.Icom = tTrans.Find("Texture").GetComponent<UITexture>();
        tInfo.name = tTrans.Find("name").GetComponent<UILabel>();
        tInfo.LowPos = tTrans.Find("limit").GetComponent<UILabel>();
        tInfo.PosMoney = tTrans.Find("pro").GetComponent<UILabel>();
        tInfo.ChildItem = new List<PosChildItem>();

        // The handler reads m_info at this slot's index, so it depends on SetItemInfo having
        // stored a list with an entry for the slot.
        UIEventListener.Get(tInfo.name.gameObject).onClick = (gogo) =>
        {
            SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(m_info[tInfo.index].roleInfo.nRoleID, SourceChannel.ACTIVITY);
        };

        tInfo.root.transform.Find("Scroll View/Grid").GetComponent<UIWrapContentEx>().SortBasedOnScrollMovement();
        // The callback recomputes this slot's rank from the current page before filling a cell;
        // for example page 3, slot 2 gives (3 - 1) * 4 + 1 + 2 = 11, and the matching tier row is
        // then stored in vo.
        tInfo.root.transform.Find("Scroll View/Grid").GetComponent<UIWrapContentEx>().onInitializeItem = (goItem, realIndex, rowIndex) =>
        {
            this.index = (Singleton<MoneyRankActProxy>.instance.m_pageIndex - 1) * 4 + 1 + index;
            vo = GetVo(this.index);
            OnGoodsItem(goItem, realIndex, rowIndex);
        };

        // Six prize cells are prepared per slot; SetChildItemInfo indexes this list directly with
        // the grid's realIndex.
        for (int i = 0; i < 6; i++)
        {
            PosChildItem tChildInfo = CreateChildItem(tInfo.root, i);
            tInfo.ChildItem.Add(tChildInfo);
        }

        return tInfo;
    }

    private PosChildItem CreateChildItem(GameObject child, int index)
    {
        PosChildItem tInfo = new PosChildItem();
        // Takes the index-th child of the slot's own grid, so cells are tied to grid position.
        Transform tTrans = child.transform.Find("Scroll View/Grid").GetChild(index);
        tInfo.Icom = tTrans.Find("iconsmall").GetComponent<UITexture>();
        tInfo.num = tTrans.Find("num").GetComponent<UILabel>();
        return tInfo;
    }

    private struct PosChildItem
    {
        public UITexture Icom;
        public UILabel num;
    }

    /// <summary>
    /// A struct holding only references, so a copy read from m_Items still points at the same
    /// labels, textures and ChildItem list.
    /// </summary>
    private struct PosItem
    {
        public int index;
        public GameObject root;
        public UISprite RankIcon;
        public UILabel RankNum;
        public UITexture Icom;
        public UILabel name;
        public UILabel PosMoney;
        public UILabel LowPos;
        public List<PosChildItem> ChildItem;
    }

    void Update()
    {
    }

    #region 刷新界面

    /// <summary>
    /// Scans the reward table in order and returns the first row whose inclusive StartPos to EndPos
    /// range contains the rank, or null if none does; for example rank 5 matches a row spanning 4
    /// to 10.
    /// </summary>
    RankMoneyListTableVo GetVo(int index)
    {
        foreach (RankMoneyListTableVo vo in Singleton<RankMoneyListTable>.instance.datas)
        {
            if (vo.EndPos >= index && vo.StartPos <= index)
            {
                return vo;
            }
        }

        return null;
    }


    /// <summary>
    /// Exactly one of the receive and gift-view objects ends up visible: receive once the activity
    /// state is ended, the gift view in every other state.
    /// </summary>
    public void SetRankInfo(string ttl, string MyNunber, string MyPost, string getTime, ActivityState state, string pro)
    {
        m_Title.text = ttl;
        m_Number.text = MyNunber;
        m_GetOverTime.text = getTime;
        m_MyPos.text = MyPost;
        m_Receive.SetActive(false);
        m_SeeGift.SetActive(false);
        if (state == ActivityState.ACTIVITY_STATE_END)
        {
            //领奖
            m_Receive.SetActive(true);
        }
        else
        {
            m_SeeGift.SetActive(true);
        }
        page.text = pro;
    }

    int index;
    RankMoneyListTableVo vo;
    /// <summary>
    /// Slot i shows info[i] at rank (page - 1) * 4 + 1 + i, so info must hold the current page's
    /// entries in rank order; a slot is hidden when its rank has no tier row or info has no entry
    /// for it.
    /// </summary>
    public void SetItemInfo(List<ConsumeRankInfo> info)
    {
        m_info = info;
        for (int i = 0; i < 4; i++)
        {
            index = (Singleton<MoneyRankActProxy>.instance.m_pageIndex - 1) * 4 + 1 + i;
            vo = GetVo(index);

            if (vo != null)
            {
                if (info.Count <= i)
                {
                    m_Items[i].root.gameObject.SetActive(false);
                    continue;
                }

                NGUIUtil.SetRoleName(m_Items[i].name, info[i].roleInfo.nRoleID, string.Empty);
                // The shown value is consume money plus consume score.
                m_Items[i].PosMoney.text = (info[i].nConsumeMoney + info[i].nConsumeScore).ToString();
                NGUIUtil.SetRolePhotoIcon(m_Items[i].Icom, info[i].roleInfo.nRoleID);
                m_Items[i].LowPos.text = vo.LowestValue;

                // Ranks 1 to 3 show a sprite named "level" plus the rank, such as level2; higher
                // ranks show the number as text.
                if (index < 4)
                {
                    m_Items[i].RankNum.gameObject.SetActive(false);
                    m_Items[i].RankIcon.gameObject.SetActive(true);
                    m_Items[i].RankIcon.spriteName = "level" + index;
                }
                else
                {
                    m_Items[i].RankNum.gameObject.SetActive(true);
                    m_Items[i].RankIcon.gameObject.SetActive(false);
                    m_Items[i].RankNum.text = index.ToString();
                }

                // Resets the slot's grid to the prize count for its tier; the grid's
                // onInitializeItem callback fills each cell.
                m_Items[i].root.transform.Find("Scroll View/Grid").GetComponent<UIWrapContentEx>().ResetContent(Singleton<ActProxy>.instance.GetPrizeCount(vo.PrizeList).Count, true, false);
                // Turning the root off and then on leaves the slot visible, including when an
                // earlier page had hidden it.
                m_Items[i].root.gameObject.SetActive(false);
                m_Items[i].root.gameObject.SetActive(true);
            }
            else
            {
                m_Items[i].root.gameObject.SetActive(false);
            }
        }
    }
    #endregion
    #region "Goods list item"
    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // vo and index are shared fields, so each slot's grid callback sets them for its own slot
        // before calling this.
        if (vo == null)
            return;

        List<ItemBase> LIST = Singleton<ActProxy>.instance.GetPrizeCount(vo.PrizeList);
        if (realIndex < 0 || rowIndex > LIST.Count)
            return;

        SetChildItemInfo(go, LIST, realIndex);
    }

    void SetChildItemInfo(GameObject go, List<ItemBase> LIST, int realIndex)
    {
        // The callback has no slot argument, so the slot comes from the index field set for the
        // slot minus the first rank of the page. For example, on page 2 rank 6 gives 6 - 5
        // = slot 1.
        int index = this.index - ((Singleton<MoneyRankActProxy>.instance.m_pageIndex - 1) * 4 + 1);//减去前面很多东西得到objs的index

        //装备类物品显示数量名称
        ItemBase itemNew = LIST[realIndex];
        // If the item id has no item data, the cell is left unchanged.
        ItemData itemDataNew = Singleton<ItemReader>.instance.GetItem((uint)itemNew.nItemID);
        if (itemDataNew == null)
        {
            return;
        }

        // Items with these count, trigger or day, week and month timed use means get an "x" prefix
        // on their quantity text; all others show the quantity text alone.
        if (itemDataNew.useMeans == GoodsUseMeans.EnmUseMeans_Count
            || itemDataNew.useMeans == GoodsUseMeans.EnmUseMeans_Trigger
            || itemDataNew.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps
            || itemDataNew.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps
            || itemDataNew.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps)
        {
            m_Items[index].ChildItem[realIndex].num.text = ("x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(LIST[realIndex].nItemID), (int)LIST[realIndex].nQuantity));
        }
        else
        {
            m_Items[index].ChildItem[realIndex].num.text = ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(LIST[realIndex].nItemID), (int)LIST[realIndex].nQuantity);
        }

        // icon
        string iconpath = StoreProxy.GetItemIconPath(itemDataNew);

        UITexture icon = m_Items[index].ChildItem[realIndex].Icom;

        // The tip bridge marks a cell that is already set up, so a reused cell does not get a
        // second collider, bridge or drag component.
        if (icon.gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            // collider
            icon.gameObject.AddComponent<BoxCollider>().size = new Vector3(icon.width, icon.height, 1.0f);

            // tip bridge
            icon.gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;

            // for draging scroll bar
            icon.gameObject.AddComponent<UIDragScrollView>();

            // tip params
            icon.gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = icon.gameObject;
        }

        // The item id is written on every fill because cells are reused across slots and pages, so
        // the tip follows the current item.
        UserData.Get(icon.gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(LIST[realIndex].nItemID);
        NGUIUtil.SetUITexturePath(icon, iconpath);
    }
    #endregion

    /// <summary>
    /// Inspector references used by Awake, SetSearchID and SetRankInfo.
    /// </summary>
    public UILabel page;
    public UILabel m_Input;
    public GameObject m_Up;
    public GameObject m_Go;
    public GameObject m_Down;
    #endregion
}
