/*
 * Drives the card gift activity page. Its activity list (key type 1, EActivity) is read as entry 0
 * for the month card and entry 1 for the super member card. RegisterEvent hooks the page's
 * recharge and receive actions, registers show and update callbacks with ActProxy, and sets the
 * red point. Every query reloads the shared info field, so SetPoint works on whatever the last
 * query stored.
 */
using UnityEngine;
using RALSAVO;
using System.Collections.Generic;

public class CardGiftProxy : Singleton<CardGiftProxy>
{
    public ActivityVo m_activty = null;

    public List<ItemBase> m_prizeList;

    private ActivityAllInfokey curkey;
    private List<ActivityAllInfo> info = null;

    public CardGiftProxy()
    {
    }

    public void RegisterEvent()
    {
        CardGift.Action_cCardRechange += OpenReChange;
        CardGift.Action_cCardReceive += ReceiveChange;

        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = 1;
        key.bigtype = ActBigtype.EActivity;

        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key);
        // When there is no activity list, no page is registered and the red point is left unset.
        if (info == null) { return; }

        ActPageInfo pageinfo = new ActPageInfo();
        pageinfo.eType = key;
        pageinfo.path = UIPath.CardGift_prefabName;
        pageinfo.ShowPanel = ShowPanel;
        pageinfo.UpdateInfo = UpdatePanel;

        Singleton<ActProxy>.instance.RegisterPage(pageinfo);
        SetPoint();
    }

    /// <summary>
    /// Sets the red point to 1 if any entry is in normal state with its frame open, and to 0
    /// otherwise. The point id is 1 + 100 * entry 0's BigType (a BigType of 2 gives 201), and entry
    /// 0's TypePage is passed with it.
    /// </summary>
    private void SetPoint()
    {
        if (info == null || info.Count == 0) { return; }
        foreach (ActivityAllInfo ainfo in info)
        {
            if (ainfo.ActInfo.State == ActivityState.ACTS_NORMAL && ainfo.Frameinfo.Open == 1)
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(1 + (int)info[0].act.BigType * 100, 1, (int)info[0].act.TypePage);
                return;
            }
        }
        Singleton<RedpointProxy>.instance.SetPointInfo(1 + (int)info[0].act.BigType * 100, 0, (int)info[0].act.TypePage);
    }

    /// <summary>
    /// Starts ActProxy's prize request for the given activity id on the shared coroutine runner.
    /// </summary>
    private void ReceiveChange(int ID)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ActProxy>.instance.GetPrizeInfoReq(ID));
    }

    /// <summary>
    /// 打开充值界面
    /// </summary>
    private void OpenReChange(int ID)
    {
        Singleton<VipPayProxy>.instance.ShowPayPanel(true);
    }

    /// <summary>
    /// Returns ACTS_RECEIVED when the list is empty. In normal or checked state, option_5 minus
    /// server seconds is compared with 72 hours (259200 s): less than that gives ACTS_DUEING,
    /// anything else gives ACTS_RECEIVED. Other states are returned as they are. type must be a
    /// valid index.
    /// </summary>
    public ActivityState GetCardState(int type)
    {
        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = 1;
        key.bigtype = ActBigtype.EActivity;
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key);
        if (info == null || info.Count == 0) { return ActivityState.ACTS_RECEIVED; }
        if (info[type].ActInfo.State == ActivityState.ACTS_NORMAL || info[type].ActInfo.State == ActivityState.ACTS_CHECKED)
        {
            if (info[type].ActInfo.option_5 - Singleton<TimeManager>.instance.GetServerSeconds() < 3600 * 72)
            {
                return ActivityState.ACTS_DUEING;
            }
            else
            {
                return ActivityState.ACTS_RECEIVED;
            }
        }
        return info[type].ActInfo.State;
    }

    public bool GetCardIsOpen(int type)
    {
        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = 1;
        key.bigtype = ActBigtype.EActivity;
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key);
        if (info == null || info.Count == 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Builds a "used/total" day string. The total is 365 when type is 1 and 30 otherwise. Used
    /// days are the total minus the whole days left until option_5, using integer division: with 20
    /// days and 5 hours left on a month card this gives "10/30". It is empty when the list is empty
    /// or the state is neither normal nor checked.
    /// </summary>
    public string GetCardDay(int type)
    {
        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = 1;
        key.bigtype = ActBigtype.EActivity;
        int sum = 30;
        if (type == 1)
        {
            sum = 365;
        }
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key);
        if (info == null || info.Count == 0) { return string.Empty; }
        if (info[type].ActInfo.State == ActivityState.ACTS_NORMAL || info[type].ActInfo.State == ActivityState.ACTS_CHECKED)
        {
            return sum - (info[type].ActInfo.option_5 - Singleton<TimeManager>.instance.GetServerSeconds()) / 3600 / 24 + "/" + sum;
        }
        return string.Empty;
    }

    private void CallBackReawd(ACSRecvPrizeResp _resp)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList(_resp.prizeList), 1.0f));
    }

    /// <summary>
    /// Stores key for UpdatePanel and refreshes the red point before drawing. It needs at least two
    /// entries. For each card, checked shows the claimed text with false, waiting shows the buy
    /// text formatted with act.Option_4, and any other state shows the claim text.
    /// </summary>
    private void ShowPanel(ActivityAllInfokey key)
    {
        curkey = key;
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key);
        if (info == null || info.Count == 0) { return; }
        SetPoint();
        Transform panel = Singleton<ActProxy>.instance.GetPanelComp(UIPath.CardGift_prefabName);
        if (panel == null)
        {
            return;
        }
        CardGift cardgift = panel.GetComponent<CardGift>();
        if (cardgift != null)
        {
            cardgift.initview(info);

            //月卡界面处理

            string str;
            if (info[0].ActInfo.State == ActivityState.ACTS_CHECKED)
            {
                str = Singleton<StringTableReader>.instance.GetItem("HasGetPrize");
                cardgift.MonthView(str, false);
            }
            else if (info[0].ActInfo.State == ActivityState.ACTS_WAITING)
            {
                str = string.Format(Singleton<StringTableReader>.instance.GetItem("CardMonthBuy"), info[0].act.Option_4);
                cardgift.MonthView(str);
            }
            else
            {
                str = Singleton<StringTableReader>.instance.GetItem("GetPrize");
                cardgift.MonthView(str);
            }
            //超级会员界面处理
            if (info[1].ActInfo.State == ActivityState.ACTS_CHECKED)
            {
                str = Singleton<StringTableReader>.instance.GetItem("HasGetPrize");
                cardgift.SuperView(str, false);
            }
            else if (info[1].ActInfo.State == ActivityState.ACTS_WAITING)
            {
                str = string.Format(Singleton<StringTableReader>.instance.GetItem("CardSuperBuy"), info[1].act.Option_4);
                cardgift.SuperView(str);
            }
            else
            {
                str = Singleton<StringTableReader>.instance.GetItem("GetPrize");
                cardgift.SuperView(str);
            }
        }
    }

    /// <summary>
    /// Redraws only when the key matches the one ShowPanel last drew.
    /// </summary>
    private void UpdatePanel(ActivityAllInfokey key)
    {
        if (curkey.bigtype == key.bigtype && curkey.type == key.type)
        {
            ShowPanel(key);
        }
    }

    private void RefreshPage(Dictionary<ActivityType, RoleActInfo> info, bool isShow)
    {
    }

}
