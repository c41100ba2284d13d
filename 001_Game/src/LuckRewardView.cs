/*
 * Shows reward items in a scrolling list with three tabs. InitView supplies the items and a show
 * type and resets the wrap content. The wrap content then calls OnGoodsItem and SetGoodsInfo to
 * fill each visible cell's name, icon, rarity background and tip data. A tab click records the
 * tab, reports the show type and a tab code through the static Action_SelectLuckTab, and re-syncs
 * the toggle. The close, ok and cancel buttons all destroy the panel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class LuckRewardView : BaseDialogPanel
{
    private GameObject myfriend;
    private GameObject freeplayer;
    private GameObject mydance;
    private GameObject btnSelect;
    private GameObject btnRand;
    private GameObject item;
    private GameObject CurTabGameObj;
    private GameObject scrollview;

    public UIWrapContentEx m_activesList;

    /// <summary>
    /// Must be assigned before any tab click, since OnTabClick invokes it with no null check. It
    /// receives the show type and a tab code.
    /// </summary>
    public static System.Action<int, int> Action_SelectLuckTab;


    private int m_length = 0;

    private SimpleToggle m_TabToggle;

    private List<ItemData> CurPlayerListInfo;
    private int Showtype;

    protected override void Awake()
    {
        base.Awake();
        // The template stays hidden; only its clones under Grid are shown.
        item = this.transform.Find("panel/Scroll View/item").gameObject;
        item.SetActive(false);
        scrollview = this.transform.Find("panel/Scroll View").gameObject;
        m_TabToggle = this.transform.Find("panel/tab").GetComponent<SimpleToggle>();
        myfriend = this.transform.Find("panel/tab/myfriend").gameObject;
        freeplayer = this.transform.Find("panel/tab/freeplayer").gameObject;
        mydance = this.transform.Find("panel/tab/mydance").gameObject;
        btnSelect = this.transform.Find("panel/bg/ok").gameObject;
        btnRand = this.transform.Find("panel/bg/canel").gameObject;


        UIEventListener.Get(myfriend).onClick = OnTabClick;
        UIEventListener.Get(freeplayer).onClick = OnTabClick;
        UIEventListener.Get(mydance).onClick = OnTabClick;
        UIEventListener.Get(btnSelect).onClick = OnClick;
        UIEventListener.Get(btnRand).onClick = OnClick;
        UIEventListener.Get(this.transform.Find("panel/bg/btnclose").gameObject).onClick = Close;
        InvFriendState();
        // No tab has been clicked yet, so CurTabGameObj is null and toggle 0 is chosen.
        SetRightToggle();


        // Builds 20 visible clones, named 0 to 19, for the wrap content to reuse.
        for (int i = 0; i < 20; i++)
        {
            GameObject sc = NGUITools.AddChild(scrollview.transform.Find("Grid").gameObject, item);
            sc.SetActive(true);
            sc.name = i.ToString();
        }

        m_activesList.SortBasedOnScrollMovement();
        m_activesList.onInitializeItem = OnGoodsItem;
    }


    /// <summary>
    /// mydance selects 2, myfriend 1, and anything else, including no tab yet, selects 0. The
    /// toggle's event is then fired.
    /// </summary>
    public void SetRightToggle()
    {
        if (CurTabGameObj == mydance)
        {
            m_TabToggle.ToggleButton(2);
        }
        else if (CurTabGameObj == myfriend)
        {
            m_TabToggle.ToggleButton(1);
        }
        else
        {
            m_TabToggle.ToggleButton(0);
        }

        m_TabToggle.TriggerEvent();
    }

    private void Close(GameObject go)
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.LuckRewardView_prefabName, false, true, true);
    }

    /// <summary>
    /// info must not be null; its count bounds the indices that OnGoodsItem accepts.
    /// </summary>
    public void InitView(List<ItemData> info, int type)
    {
        Showtype = type;
        m_length = info.Count;
        CurPlayerListInfo = info;
        m_activesList.ResetContent(m_length);
    }

    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (realIndex < 0 || realIndex >= m_length)
        {
            return;
        }

        go.name = realIndex.ToString();

        SetGoodsInfo(go);
    }

    /// <summary>
    /// The index comes from the cell name. The texture-sized collider, tips bridge and drag
    /// component are added only on a cell's first fill, because cells are reused while scrolling.
    /// If the item is not found, the cell keeps its earlier content.
    /// </summary>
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
    /// Tab codes are mydance 3, myfriend 2 and freeplayer 1. Any other object sends nothing but
    /// still becomes the current tab.
    /// </summary>
    private void OnTabClick(GameObject go)
    {
        CurTabGameObj = go;
        if (go == mydance)
        {
            Action_SelectLuckTab.Invoke(Showtype, 3);
        }
        else if (go == myfriend)
        {
            Action_SelectLuckTab.Invoke(Showtype, 2);
        }
        else if (go == freeplayer)
        {
            Action_SelectLuckTab.Invoke(Showtype, 1);
        }

        SetRightToggle();
        InvFriendState();
    }
    private void OnClick(GameObject go)
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.LuckRewardView_prefabName, false, true, true);
    }
}
