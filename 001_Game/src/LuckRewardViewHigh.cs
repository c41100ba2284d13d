/*
 * Shows two alternative lists in one dialog: gender-filtered items from the lucky-draw high table,
 * and rows of the god raffle table. Awake loads the rows, creates 20 and 6 reusable cells, filters
 * the items, and resets both wrap contents, with the row list shown first. Each list fills its
 * cells through its own pair, OnGoodsItem with SetGoodsInfo and OnGoodsItemGift with
 * SetGoodsInfoGift. Both read the index stored in the cell name. OnTabClick only swaps which list
 * is visible.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class LuckRewardViewHigh : BaseDialogPanel
{
    private GameObject myfriend;
    private GameObject freeplayer;

    private GameObject item;
    private GameObject item2;
    private GameObject CurTabGameObj;
    private GameObject scrollview;
    private GameObject scrollview2;

    public UIWrapContentEx m_activesList;
    public UIWrapContentEx m_activesListgift;
    private List<LuckyItemID> highTabel;
    public static System.Action<int, int> Action_SelectLuckTab;


    private int m_length = 0;
    private int m_length2 = 0;

    private SimpleToggle m_TabToggle;

    /// <summary>
    /// The filtered items behind the first list, set once in Awake.
    /// </summary>
    private List<ItemData> CurPlayerListInfo;
    private int Showtype;


    /// <summary>
    /// Read once in Awake; the second list's length is its count.
    /// </summary>
    private List<GodInfoTabel> datas;
    protected override void Awake()
    {
        base.Awake();
        datas = Singleton<GodRaffleTable>.instance.datas; //显示列表
        item = this.transform.Find("panel/Scroll View/item").gameObject;
        item2 = this.transform.Find("panel/Scroll View2/item").gameObject;
        item.SetActive(false);
        item2.SetActive(false);
        scrollview = this.transform.Find("panel/Scroll View").gameObject;
        scrollview2 = this.transform.Find("panel/Scroll View2").gameObject;
        m_TabToggle = this.transform.Find("panel/tab").GetComponent<SimpleToggle>();
        myfriend = this.transform.Find("panel/tab/myfriend").gameObject;
        freeplayer = this.transform.Find("panel/tab/freeplayer").gameObject;


        UIEventListener.Get(myfriend).onClick = OnTabClick;
        UIEventListener.Get(freeplayer).onClick = OnTabClick;
        UIEventListener.Get(this.transform.Find("panel/bg/btnclose").gameObject).onClick = Close;
        // The row list starts visible, matching toggle 0, which SetRightToggle picks while no tab
        // is current.
        Utility.Hide(m_activesList.gameObject);
        Utility.Show(m_activesListgift.gameObject,true);
        InvFriendState();
        SetRightToggle();


        for (int i = 0; i < 20; i++)
        {
            GameObject sc = NGUITools.AddChild(scrollview.transform.Find("Grid").gameObject, item);
            sc.SetActive(true);
            sc.name = i.ToString();
        }
        // Six cells for the row list.
        for (int i = 0; i < 6; i++)
        {
            GameObject sc = NGUITools.AddChild(scrollview2.transform.Find("Grid").gameObject, item2);
            sc.SetActive(true);
            sc.name = i.ToString();
        }

        m_activesList.SortBasedOnScrollMovement();
        m_activesList.onInitializeItem = OnGoodsItem;

        var gender = SingletonMonoBehaviour<RoleManager>.instance.RoleGender;
        List<ItemData> tempInfo = new List<ItemData>();
        // A gender-1 role drops gender-2 items, and other roles drop gender-1 items. A chip is
        // judged by the item GetChipToItem maps it to, and unknown IDs are skipped. For example,
        // for a gender-2 role, a chip mapping to a gender-1 item is dropped.
        foreach (var uid in SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.GetHighTabel())
        {
            ItemData Iteminfo = Singleton<ItemReader>.instance.GetItem(uid.Id);
            if(Iteminfo == null)
            {
                continue;
            }
            if (Iteminfo.isChip)
            {
                if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 1u)
                {
                    if (Singleton<ItemReader>.instance.GetItem(Singleton<ItemReader>.instance.GetChipToItem(Iteminfo.Id)).Gender != 2u)
                    {
                        tempInfo.Add(uid);
                    }
                }
                else if (Singleton<ItemReader>.instance.GetItem(Singleton<ItemReader>.instance.GetChipToItem(Iteminfo.Id)).Gender != 1u)
                {
                    tempInfo.Add(uid);
                }
            }
            else if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 1u)
            {
                if (Iteminfo.Gender != 2u)
                {
                    tempInfo.Add(uid);
                }
            }
            else if (Iteminfo.Gender != 1u)
            {
                tempInfo.Add(uid);
            }
        }
        // This list is filled while still hidden; the myfriend tab shows it.
        InitView(tempInfo);

        m_activesListgift.SortBasedOnScrollMovement();
        m_activesListgift.onInitializeItem = OnGoodsItemGift;

        InitViewGift();
    }


    /// <summary>
    /// myfriend selects toggle 1; freeplayer or no tab selects 0.
    /// </summary>
    public void SetRightToggle()
    {
        if (CurTabGameObj == myfriend)
        {
            m_TabToggle.ToggleButton(1);
        }
        else 
        {
            m_TabToggle.ToggleButton(0);
        }

        m_TabToggle.TriggerEvent();
    }

    /// <summary>
    /// Adapts the base Close() to the NGUI click-handler signature.
    /// </summary>
    private void Close(GameObject go)
    {
        Close();
    }

    private void InitView(List<ItemData> info)
    {
        m_length = info.Count;
        CurPlayerListInfo = info;
        m_activesList.ResetContent(m_length);
    }

    private void InitViewGift()
    {
        m_length2 = datas.Count;
        m_activesListgift.ResetContent(m_length2);
    }
    /// <summary>
    /// Bounded by m_length from InitView, while row cells use m_length2.
    /// </summary>
    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (realIndex < 0 || realIndex >= m_length)
        {
            return;
        }

        go.name = realIndex.ToString();

        SetGoodsInfo(go);
    }

    void OnGoodsItemGift(GameObject go, int realIndex, int rowIndex)
    {
        if (realIndex < 0 || realIndex >= m_length2)
        {
            return;
        }

        go.name = realIndex.ToString();

        SetGoodsInfoGift(go);
    }

    public void SetGoodsInfo(GameObject go)
    {
        int index = Convert.ToInt32(go.name);

        ItemData item = Singleton<ItemReader>.instance.GetItem(CurPlayerListInfo[index].Id);
        if (item == null)
        {
            return;
        }

        go.transform.Find("name").GetComponent<UILabel>().text = StoreProxy.GetItemName(item);
        var path = StoreProxy.GetItemIconPath(item);


        if (go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            go.transform.Find("Texture").gameObject.AddComponent<BoxCollider>().size = new Vector3(go.transform.Find("Texture").GetComponent<UITexture>().width, go.transform.Find("Texture").GetComponent<UITexture>().height, 1);
            go.transform.Find("Texture").gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            go.transform.Find("Texture").gameObject.AddComponent<UIDragScrollView>();
            go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = go.transform.Find("Texture").gameObject;
        }
        UserData.Get(go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(CurPlayerListInfo[index].Id);

        NGUIUtil.SetUITexturePath(go.transform.Find("Texture").GetComponent<UITexture>(), path);
        var bg = go.GetComponent<UISprite>();
        bg.spriteName = StoreProxy.GetItemRaritySpriteEx(Convert.ToUInt32(CurPlayerListInfo[index].Id));

    }
    /// <summary>
    /// Each row's item1 holds one item ID per gender: slot 1 for role gender 2, and slot 0 for
    /// every other gender. The name label takes the row's Desc, and the title starts as the
    /// "waitlook" string. If the chosen item is not found, the icon shows the "Icon/activity/what"
    /// placeholder and the title stays.
    /// </summary>
    public void SetGoodsInfoGift(GameObject go)
    {
        int index = Convert.ToInt32(go.name);
        int gender = SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 2u ? 1 : 0;
        ItemData item = Singleton<ItemReader>.instance.GetItem(datas[index].item1[gender]);
        go.transform.Find("name").GetComponent<UILabel>().text = datas[index].Desc;
        go.transform.Find("title").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("waitlook");
        if (item == null)
        {
            UISetUITexturePath.Get(go.transform.Find("Texture").gameObject).SetPath("Icon/activity/what", true);

            return;
        }
        // Built from the item ID; for example, ID 1001 gives "Icon/bigicon/1001".
        var path = "Icon/bigicon/" + item.Id;

        if (go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            go.transform.Find("Texture").gameObject.AddComponent<BoxCollider>().size = new Vector3(go.transform.Find("Texture").GetComponent<UITexture>().width, go.transform.Find("Texture").GetComponent<UITexture>().height, 1);
            go.transform.Find("Texture").gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            // Unlike item cells, the tips bridge here also turns m_NormalView off.
            go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_NormalView = false;
            go.transform.Find("Texture").gameObject.AddComponent<UIDragScrollView>();
            go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = go.transform.Find("Texture").gameObject;
        }
        // A second lookup of the same ID; once it succeeds, its Name replaces the placeholder
        // title.
        ItemData giftItem = Singleton<ItemReader>.instance.GetItem(item.Id) ;
        if (giftItem == null)
        {
            return ;
        }
        go.transform.Find("title").GetComponent<UILabel>().text = giftItem.Name;
        // Stores the gift's own ID as tip data when any item listed in its paramss has a Gender
        // sharing a bit with the role gender. For example, role gender 1 matches gender 1 or 3 but
        // not 2. If none match, the tip data is not written here.
        foreach (var every in giftItem.paramss)
        {
            var itemEvery = Singleton<ItemReader>.instance.GetItem(every.Key);
            if(itemEvery == null)
            {
                continue;
            }
            if ((itemEvery.Gender & SingletonMonoBehaviour<RoleManager>.instance.RoleGender) != 0u)
            {
                UserData.Get(go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(item.Id);
                break;
            }
        }
        UISetUITexturePath.Get(go.transform.Find("Texture").gameObject).SetPath(path, true);
    }
    private void OnSelect(GameObject go)
    {

    }

    void Start()
    {

    }
    void Update()
    {

    }



    private void InvFriendState()
    {
    }

    /// <summary>
    /// myfriend shows the item list and freeplayer shows the row list; either way the toggle is
    /// re-synced.
    /// </summary>
    private void OnTabClick(GameObject go)
    {
        CurTabGameObj = go;
        if (go == myfriend)
        {
            Utility.Hide(m_activesListgift.gameObject);
            Utility.Show(m_activesList.gameObject, true);
        }
        else if (go == freeplayer)
        {
            Utility.Hide(m_activesList.gameObject);
            Utility.Show(m_activesListgift.gameObject, true);
        }

        SetRightToggle();
        InvFriendState();
    }
    private void OnClick(GameObject go)
    {
                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.LuckRewardView_prefabName, false, true, true);
    }

}
