/*
 * Shows a recharge-gift activity as a list of cells, each with a description, a day-progress
 * counter, new and old prices, a status button and up to four prize icons. SetInfo supplies the
 * recharged day count and end time, and initview supplies the activity and its per-entry state;
 * SetGoodsInfo reads both, so SetInfo should run first. Each cell's GameObject name is its index,
 * which SetGoodsInfo and the button handler use to pick the entry from m_childActivity and
 * actsubinfo. A button click becomes a receive event, a buy event or opens the pay panel, and
 * Update redraws the remaining time every frame.
 */
using UnityEngine;
using System.Collections.Generic;
using RALSAVO;
using System;
using sdolib;
public class ReChangeGift : BaseDialogPanel
{
    private GameObject item;
    private GameObject scrollview;
    public UIWrapContentEx m_activesList;
    private ActivityVo m_activty;
    private UILabel start;
    private UILabel end;
    private List<ActSubInfo> actsubinfo;
    private int Endtime;
    private int RechangeDay;
    public static event Action<ActivityType, int> Action_ReChangeRecrive;
    public static event Action<ActivityType, int> Action_ReChangeBuy;
    // Use this for initialization
    protected override void Awake()
    {
        base.Awake();
        start = transform.Find("start").GetComponent<UILabel>();
        end = transform.Find("end").GetComponent<UILabel>();
        // The template cell is hidden and is only cloned in initview.
        item = transform.Find("item").gameObject;
        item.SetActive(false);
        scrollview = transform.Find("panel").gameObject;
    }
    void BtnClisck(GameObject go)
    {
        // The entry index comes from the name of the button's parent cell. The buy branch compares
        // the button label with the localized Buy text, so it depends on SetGoodsInfo having
        // written exactly that string; any other label opens the pay panel.
        if (actsubinfo[Convert.ToInt32(go.transform.parent.name)].actStatus == ActStatus.EActID_Award)
        {
            ReChangeGift.Action_ReChangeRecrive(ActivityType.EActivityKind_ReChangeGift, Convert.ToInt32(go.transform.parent.name));
        }
        else if (go.transform.Find("Label").GetComponent<UILabel>().text == StringTableReader.instance.GetItem("Buy"))
        {
            ReChangeGift.Action_ReChangeBuy(ActivityType.EActivityKind_ReChangeGift, Convert.ToInt32(go.transform.parent.name));
        }
        else
        {
            VipPayProxy.instance.ShowPayPanel(true);
        }
    }
    public void SetInfo(int day, int endtime)
    {
        Endtime = endtime;
        RechangeDay = day;
    }
    public void initview(ActivityVo act, List<ActSubInfo> actsubinfo)
    {
        m_activty = act;
        this.actsubinfo = actsubinfo;
        // At most five cells are created, or fewer when the activity has fewer children.
        int count = 5;
        if (count > act.m_childActivity.Count)
        {
            count = act.m_childActivity.Count;
        }
        int childcount = scrollview.transform.Find("grid").childCount;
        // An empty grid means first use: cells are cloned, named by index and bound to the click
        // handler, and then the wrap list gets its callback and the full entry count. Later calls
        // only refresh the existing cells under their current names.
        if (childcount == 0)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject item_cell = NGUITools.AddChild(scrollview.transform.Find("grid").gameObject, item);
                item_cell.SetActive(true);
                item_cell.name = i.ToString();
                SetGoodsInfo(item_cell);
                UIEventListener.Get(item_cell.transform.Find("BuyBtn").gameObject).onClick = BtnClisck;
            }
            m_activesList.SortBasedOnScrollMovement();
            m_activesList.onInitializeItem = OnGoodsItem;
            m_activesList.ResetContent(act.m_childActivity.Count, true, false);
        }
        else
        {
            for (int i = 0; i < childcount; i++)
            {
                GameObject item_cell = scrollview.transform.Find("grid").GetChild(i).gameObject;
                SetGoodsInfo(item_cell);
            }
        }
    }
    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        DebugerLog.Log(realIndex + "---" + rowIndex);
        // A rowIndex below zero or above the child count is ignored. Otherwise the recycled cell
        // is renamed to its real index before refilling, because SetGoodsInfo looks up the entry
        // by name.
        if ((rowIndex < 0) || rowIndex > m_activty.m_childActivity.Count)
        {
            return;
        }
        go.name = realIndex.ToString();
        SetGoodsInfo(go);
    }
    public void SetGoodsInfo(GameObject go)
    {
        DebugerLog.Log(go.name);
        go.transform.Find("Label").GetComponent<UILabel>().text = m_activty.m_childActivity[Convert.ToUInt32(go.name)].desc;
        // Progress shows the days reached, capped at the required days in option1: with
        // RechangeDay 3 and option1 5 it reads 3/5, and with RechangeDay 7 it reads 5/5.
        int count = 0;
        if (RechangeDay > actsubinfo[Convert.ToInt32(go.name)].option1)
        {
            count = actsubinfo[Convert.ToInt32(go.name)].option1;
        }
        else
        {
            count = RechangeDay;
        }
        go.transform.Find("pro").GetComponent<UILabel>().text = count + "/" + actsubinfo[Convert.ToInt32(go.name)].option1;
        go.transform.Find("Price/NewPrice").GetComponent<UILabel>().text = actsubinfo[Convert.ToInt32(go.name)].option2.ToString();
        go.transform.Find("Price/OldPrice").GetComponent<UILabel>().text = actsubinfo[Convert.ToInt32(go.name)].option3.ToString();
        // Finished entries get a disabled button. Ongoing entries read Buy once the required days
        // are reached and To_travel before that. Entries awaiting a reward read GetPrize. Any
        // other status leaves the button as it was.
        if (actsubinfo[Convert.ToInt32(go.name)].actStatus == ActStatus.EActID_Finish)
        {
            go.transform.Find("BuyBtn").GetComponent<UIButton>().isEnabled = false;
            go.transform.Find("BuyBtn/Label").GetComponent<UILabel>().text = StringTableReader.instance.GetItem("HasBuy");
        }
        else if (actsubinfo[Convert.ToInt32(go.name)].actStatus == ActStatus.EActID_Going)
        {
            go.transform.Find("BuyBtn").GetComponent<UIButton>().isEnabled = true;
            if (RechangeDay >= actsubinfo[Convert.ToInt32(go.name)].option1)
            {
                go.transform.Find("BuyBtn/Label").GetComponent<UILabel>().text = StringTableReader.instance.GetItem("Buy");
            }
            else
            {
                go.transform.Find("BuyBtn/Label").GetComponent<UILabel>().text = StringTableReader.instance.GetItem("To_travel");
            }
        }
        else if (actsubinfo[Convert.ToInt32(go.name)].actStatus == ActStatus.EActID_Award)
        {
            go.transform.Find("BuyBtn").GetComponent<UIButton>().isEnabled = true;
            go.transform.Find("BuyBtn/Label").GetComponent<UILabel>().text = StringTableReader.instance.GetItem("GetPrize");
        }

        // Prize slots are children named 1 to 4; slots beyond the prize count are hidden, and
        // prizes beyond the fourth are not shown.
        for (int i = 1; i <= 4; i++)
        {
            GameObject icon = go.transform.Find(i.ToString()).gameObject;
            if (i <= actsubinfo[Convert.ToInt32(go.name)].prizeList.Count)
            {
                icon.SetActive(true);
                ItemData item = ItemReader.instance.GetItem(Convert.ToUInt32(actsubinfo[Convert.ToInt32(go.name)].prizeList[i-1].nItemID));
                if (item == null)
                { continue; }
                string icopath = StoreProxy.GetItemIconPath(item);
                // The collider, tip bridge and drag forwarder are added only once per icon,
                // detected by the absence of the tip bridge, so later refreshes reuse them.
                if (icon.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>() == null)
                {

                    icon.transform.Find("Texture").gameObject.AddComponent<BoxCollider>().size = new Vector3(icon.transform.Find("Texture").GetComponent<UITexture>().width, icon.transform.Find("Texture").GetComponent<UITexture>().height, 1);
                    icon.transform.Find("Texture").gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
                    icon.transform.Find("Texture").gameObject.AddComponent<UIDragScrollView>();
                    icon.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = icon.transform.Find("Texture").gameObject;
                }
                UserData.Get(icon.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(actsubinfo[Convert.ToInt32(go.name)].prizeList[i-1].nItemID);
                NGUIUtil.SetUITexturePath(icon.transform.Find("Texture").GetComponent<UITexture>(), icopath);
                icon.transform.Find("Label").GetComponent<UILabel>().text = actsubinfo[Convert.ToInt32(go.name)].prizeList[i-1].nQuantity.ToString();
            }
            else
            {
                icon.SetActive(false);
            }
        }
    }
    void Start()
    {

    }

    void Update()
    {
        // Both labels show the seconds left until Endtime, measured against server time and
        // formatted the same way.
        start.text =DateTimeUtils.TimeFormat3(Convert.ToInt32(Endtime - TimeManager.instance.GetServerSeconds()));
        end.text = DateTimeUtils.TimeFormat3(Convert.ToInt32(Endtime - TimeManager.instance.GetServerSeconds()));
    }
}
