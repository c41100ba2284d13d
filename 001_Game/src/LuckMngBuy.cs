/*
 * Shows a scrolling exchange list for a lucky-draw activity, split into three tabs. SetInfoView
 * receives every entry and the activity type, decides whether the claim button is visible, and
 * calls ResetInfo. ResetInfo filters the entries into m_Tabinfo by the current tab's sub-type and
 * by the role's gender, then resets the wrap content. The wrap content calls OnGoodsItem for each
 * visible cell, and one of twenty pre-built LuckMngBuyInfo wrappers is filled. An icon click
 * passes that entry's exchange ID to LuckyDrawMngProxy, while the claim button uses the ID given
 * through SetID.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;
public class LuckMngBuy : BaseDialogPanel
{
    #region info

    public class LuckMngBuyInfo
    {
        public UILabel name;

        public UILabel limit;

        public int itemID;

        public UITexture Icon;

        public GameObject sp;

        public UISprite sprite;

        /// <summary>
        /// Expects the cell to have children named name, limit, Texture and Sprite, and a UISprite
        /// on itself. The tips and drag components are added only while the icon has no
        /// ItemTipsBridge, so a second Init on the same cell does not stack them.
        /// </summary>
        public void Init(GameObject go)
        {
            name = go.transform.Find("name").GetComponent<UILabel>();
            limit = go.transform.Find("limit").GetComponent<UILabel>();
            Icon = go.transform.Find("Texture").GetComponent<UITexture>();
            sp = go.transform.Find("Sprite").gameObject;
            sprite = go.GetComponent<UISprite>();
            if (Icon.GetComponent<ItemTipsBridge>() == null)
            {
                Icon.gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
                Icon.gameObject.AddComponent<UIDragScrollView>();
                Icon.gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = Icon.gameObject;
            }

            // Reads the exchange ID that SetInfo stored under key "1", so it needs SetInfo to have
            // run on this cell first.
            UIEventListener.Get(Icon.gameObject).onClick = ((GameObject Seebtn_) => {
                int ItemID = (int)UserData.Get(Seebtn_).datas["1"];
                Singleton<LuckyDrawMngProxy>.instance.SetSpecialId(ItemID);
                Utility.Show(sp,true);
            });
        }

        /// <summary>
        /// Both IDs are written before the item lookup. If the item is not found, the labels, icon
        /// and background keep what the cell showed before, and sp stays as it was.
        /// </summary>
        public void SetInfo(ExChangeInfo vo)
        {
            UserData.Get(Icon.gameObject).datas["1"] = (int)vo.ID;
            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)vo.item.nItemID);
            UserData.Get(Icon.GetComponent<ItemTipsBridge>().gameObject).obj = (uint)vo.item.nItemID;
            if (item == null)
            {
                return;
            }
            string path = StoreProxy.GetItemIconPath(item);
            sprite.spriteName = StoreProxy.GetItemRaritySpriteEx((uint)vo.item.nItemID);
            name.text = StoreProxy.GetItemName(item);
            limit.text = ItemProxy.GetItemQuantityDesc((uint)vo.item.nItemID, (int)vo.item.nQuantity);
            NGUIUtil.SetUITexturePath(Icon, path);
            // Clears the sp marker that an earlier icon click may have turned on in this reused
            // cell.
            Utility.Hide(sp);
        }

    }
    #endregion

    public GameObject m_Close;

    public GameObject m_Receive;

    public GameObject m_info;

    public UIWrapContentEx m_activesList;

    /// <summary>
    /// Awake reads exactly this many children of m_activesList, so the list needs at least 20
    /// children.
    /// </summary>
    private int MAX_COUNT = 20;

    /// <summary>
    /// Slots 0 to 19, chosen by SetGoodsInfo as index % MAX_COUNT.
    /// </summary>
    private Dictionary<int, LuckMngBuyInfo> m_LuckMngBuyInfo = new Dictionary<int, LuckMngBuyInfo>();

    List<ExChangeInfo> m_Tabinfo = new List<ExChangeInfo>();

    private List<ExChangeInfo> m_Listinfo;

    public SimpleToggle m_TabToggle;

    public GameObject tab_fushi;

    public GameObject tab_shipin;

    public GameObject tab_daojv;

    private TabType mTabState;

    /// <summary>
    /// The setter refreshes even when the value is unchanged. The field starts at fushi, the enum's
    /// first value.
    /// </summary>
    public TabType TabState
    {
        get
        {
            return mTabState;
        }
        set
        {
            mTabState = value;
            Refresh();
        }
    }

    /// <summary>
    /// Toggle indices do not follow enum order: fushi selects 1, shipin 0 and daojv 2.
    /// </summary>
    public void Refresh()
    {
        if (TabState == TabType.fushi)
        {
            m_TabToggle.ToggleButton(1);
        }else if(TabState == TabType.shipin){
            m_TabToggle.ToggleButton(0);
        }else
        {
            m_TabToggle.ToggleButton(2);
        }
        ResetInfo();
    }


    static UIEventListener.VoidDelegate cpu;

    private SpecialActType m_SpecialActType = SpecialActType.FREE_RAFFLE;

    public enum TabType
    {
        fushi,
        shipin,
        daojv,
    }

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = ((GameObject go) =>
        {
            Close();
        });

        UIEventListener.Get(m_info).onClick += (GameObject go) =>
        {
            Singleton<SystemProxy>.instance.ShowCommonRule("raffelexchange_desc");
        };

        // Nothing is sent while specialID is -1, and ResetInfo puts it back to -1 on every tab
        // change or reload.
        UIEventListener.Get(m_Receive).onClick = (GameObject go) =>
        {          
            if(specialID != -1)
                StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.GetPointOnlineActReq(specialID, m_SpecialActType));
        };
        m_LuckMngBuyInfo.Clear();
        for (int j = 0; j < MAX_COUNT; j++)
        {
            GameObject go = m_activesList.transform.GetChild(j).gameObject;
            LuckMngBuyInfo luckBuyInfo = new LuckMngBuyInfo();
            luckBuyInfo.Init(go);
            m_LuckMngBuyInfo.Add(j, luckBuyInfo);
        }
        // Matches the starting TabState fushi.
        m_TabToggle.ToggleButton(1);
        UIEventListener.Get(tab_fushi).onClick = (GameObject go) =>
        {
                TabState = TabType.fushi;
        };

        UIEventListener.Get(tab_shipin).onClick = (GameObject go) =>
        {
                TabState = TabType.shipin;
        };
        UIEventListener.Get(tab_daojv).onClick = (GameObject go) =>
        {
                TabState = TabType.daojv;
        };
        m_activesList.SortBasedOnScrollMovement();
        m_activesList.onInitializeItem = OnGoodsItem;
    }

    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (realIndex < 0 || rowIndex >= m_Tabinfo.Count)
        {
            return;
        }
        go.name = realIndex.ToString();
        SetGoodsInfo(go);
    }

    /// <summary>
    /// The cell name holds the real index; for example, "23" fills wrapper 3 with m_Tabinfo[23].
    /// </summary>
    public void SetGoodsInfo(GameObject go)
    {
        int index = Convert.ToInt32(go.name);
        if (m_LuckMngBuyInfo.ContainsKey(index % MAX_COUNT))
        {
            m_LuckMngBuyInfo[index % MAX_COUNT].SetInfo(m_Tabinfo[index]);
        }
    }

    int specialID = -1;
    public void SetID(int ID)
    {
        specialID = ID;
    }

    /// <summary>
    /// Only two activity types touch the claim button. FREE_RAFFLE shows it when AdvancedRaffle_1
    /// is at least 1, and POINT_ONLINE_ACT when GoodRaffle_1 is at least 1. Any other type leaves
    /// its visibility as it was.
    /// </summary>
    public void SetInfoView(List<ExChangeInfo> Listinfo, SpecialActType specialActType)
    {
        m_Listinfo = Listinfo;
        m_SpecialActType = specialActType;
        if (specialActType == SpecialActType.FREE_RAFFLE)
        {
            if (SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.AdvancedRaffle_1 >= 1)
            {
                Utility.Show(m_Receive,true);
            }
            else
            {
                Utility.Hide(m_Receive);
            }
        }
        if (specialActType == SpecialActType.POINT_ONLINE_ACT)
        {
            if (SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.GoodRaffle_1 >= 1)
            {
                Utility.Show(m_Receive, true);
            }
            else
            {
                Utility.Hide(m_Receive);
            }
        }

        ResetInfo();
    }
    /// <summary>
    /// fushi filters sub-type 1, shipin 2 and daojv 3.
    /// </summary>
    private void ResetInfo()
    {
        if (TabState == TabType.fushi)
        {
            GetInfoType(1);
        }else if(TabState == TabType.shipin){
            GetInfoType(2);
        }else
        {
            GetInfoType(3);
        }
        specialID = -1;
        m_activesList.ResetContent(m_Tabinfo.Count);
    }

    /// <summary>
    /// Keeps entries whose SubType equals Type and whose item exists; a null m_Listinfo gives an
    /// empty list. A gender-1 role drops gender-2 items, and any other role drops gender-1 items,
    /// so gender 0 always passes. A chip is judged by the item GetChipToItem maps it to. For
    /// example, for a gender-1 role, a chip mapping to a gender-2 item is dropped.
    /// </summary>
    void GetInfoType(int Type)
    {
        m_Tabinfo.Clear();
        if (m_Listinfo == null)
        {
            return;
        }
        foreach (ExChangeInfo info in m_Listinfo)
        {
            if (info.SubType == Type)
            {
                ItemData item = Singleton<ItemReader>.instance.GetItem((uint)info.item.nItemID);
                if (item == null)
                {
                    continue;
                }
                if (item.isChip)
                {
                    if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 1U)
                    {
                        if (Singleton<ItemReader>.instance.GetItem(Singleton<ItemReader>.instance.GetChipToItem(item.Id)).Gender != 2U)
                        {
                            m_Tabinfo.Add(info);
                        }
                    }
                    else if (Singleton<ItemReader>.instance.GetItem(Singleton<ItemReader>.instance.GetChipToItem(item.Id)).Gender != 1U)
                    {
                        m_Tabinfo.Add(info);
                    }
                }
                else if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 1U)
                {
                    if (item.Gender != 2U)
                    {
                        m_Tabinfo.Add(info);
                    }
                }
                else if (item.Gender != 1U)
                {
                    m_Tabinfo.Add(info);
                }
            }
        }
    }
}
