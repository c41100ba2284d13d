/*
 * Shows lucky-draw, reward and exchange panels and sends the related activity requests, reading
 * activity state from ActProxy and driving UIManager panels through their async load callbacks.
 * Several entry points end in LuckyDrawGiftProxy.ShowPanel, while the reward coroutines wait on or
 * open the RewardGiftView and RewardView prefabs. The exchange list loaded by
 * ShowLuckExChangePanel is kept in a field and reused after a successful score exchange. Because
 * the refresh in GetPointOnlineActReq passes that stored list to LuckMngBuy, ShowLuckExChangePanel
 * is expected to run before it.
 */
using System;
using UnityEngine;
using RALSAVO;
using ProtoBuf;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.Rendering;
using static ActProxy;
public class LuckyDrawMngProxy : Singleton<LuckyDrawMngProxy>
{
	/// <summary>
	/// Held as a field, but no method in this class reads or writes it.
	/// </summary>
	LuckyDrawMng panel;    
    /// <summary>
    /// Gift list set by ShowRewardRaffView and read later by its panel-load callback, so a second
    /// call before that callback runs replaces the list the first panel shows.
    /// </summary>
    List<ItemBase> Rewardgift = null;
    /// <summary>
    /// Exchange rows for the last type opened by ShowLuckExChangePanel; null until that method has
    /// run.
    /// </summary>
    List<ExChangeInfo> Listinfo = null;
    public LuckyDrawMngProxy()
    {
        Rewardgift = new List<ItemBase>();
    }
    public void General()
    {   
        SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.ShowPanel();
    }
    public void UpStage()
    {
         SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.ShowPanel();
    }
    /// <summary>
    /// Builds the prize request from the activity type and subtype only, sends it, and does not
    /// wait for a reply.
    /// </summary>
    public void ACSRecvPrizeReceive(ActivityType eType, int iActSubType, int[] options)
    {
        ACSRecvPrizeReq req = new ACSRecvPrizeReq();
        req.actType = eType;
        req.actSubType = iActSubType;
        SingletonBehaviour<NetworkManager>.instance.sendOneMsg((ProtoBuf.IExtensible)req);
    }
    
    /// <summary>
    /// Does nothing unless ActProxy holds a LuckRaffle special entry with a non-zero ifOpen flag.
    /// </summary>
    public void ShowPanel()
    {   
        if(Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_LuckRaffle) == false || Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_LuckRaffle].ifOpen == 0)
        {
            return;
        }
        
        // With exactly six entries in the gift proxy's list it opens the gift panel and plays a
        // voice line. With any other count it only advances the RaffTenCion guide, if that guide
        // is active.
        if(SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.list.Count == 6)
        {
            SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.ShowPanel();

            int index = Util.Random(0,100);
            string sound = "";
           
            // The random value modulo 4 picks one of four clips; for example 37 % 4 = 1 selects
            // "kiki_37".
            if(index % 4 == 0)
            {
                sound = "kiki_36"; 
            }
            if(index % 4 == 1)
            {
                sound = "kiki_37"; 
            }
            if(index % 4 == 2)
            {
                sound = "lucky_draw_1"; 
            }
            if(index % 4 == 3)
            {
                sound = "lucky_draw_2";
            }
            SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect(string.Format("voice/{0}",sound));
        }
        else
        {
            if(Singleton<GuideProxy>.instance.curType == GuideType.RaffTenCion)
            {
                // Setting the step before calling Next makes the guide continue from a fixed
                // position, whatever step it was on.
                Singleton<GuideProxy>.instance.step = 6;
                Singleton<GuideProxy>.instance.Next(true);
            }
        }
    }
    
    /// <summary>
    /// Opens the RewardViewEx panel and passes the gift, text and wait time to it once loaded. The
    /// coroutine itself only yields one frame and does not wait for the panel to load.
    /// </summary>
    public IEnumerator ShowExRewardPanel(ItemBase m_ExGift,string Conent = "",float wait = 1)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RewardViewEx_prefabName, (go) =>
        {
            RewardViewEx rewardView = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardViewEx>(UIPath.RewardViewEx_prefabName);
            rewardView.InitView(m_ExGift,Conent,wait);
        });
        yield return null;
    }


    // 狂神庇佑页面
    public void GodRafflePanel(int m_GoodRaffle_1,int m_GoodRaffle_10)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.GodRaffleMng, (go) =>
        {
            GodRaffleMng GodPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GodRaffleMng>(UIPath.GodRaffleMng);
            GodInfo _info = GetGodInfo();
            if(_info != null)
                GodPanel.SetRaffInfo(_info,m_GoodRaffle_1,m_GoodRaffle_10);
        });
    }
    /// <summary>
    /// Finds today's row in GodRaffleTable and returns null when none exists, so callers must check
    /// the result.
    /// </summary>
    public GodInfo GetGodInfo()
    {
        var now = TimeManager.ServerTime;
        // Key is the server year followed by the zero-padded two-digit month and day, giving eight
        // characters for a four-digit year.
        string key = now.Year.ToString() + now.Month.ToString("00") + now.Day.ToString("00");
        GodInfoTabel row = Singleton<GodRaffleTable>.instance.GetItem(key);
        if(row == null)
        {
            return null;
        }
        // A role gender of 2 selects the second entry of each per-gender item array, and any other
        // value selects the first.
        int genderIndex = SingletonMonoBehaviour<RoleManager>.instance.RoleGender == 2u ? 1 : 0;
        return new GodInfo()
        {
            date = row.date,
            Desc = row.Desc,
            itemId = row.itemId,
            item1 = row.item1[genderIndex],
            item2 = row.item2[genderIndex],
            item3 = row.item3[genderIndex],
            item4 = row.item4[genderIndex]
        };
    }
    
    /// <summary>
    /// Filters the gifts through ActProxy.GetPrizeCount, waits in 0.2-second steps while a
    /// RewardGiftView is already active, then opens a new one. When the list is empty or
    /// CanShowReward is false, it moves the hint queue on instead of opening a panel.
    /// </summary>
    public IEnumerator ShowRewardView(List<ItemBase> gift, float waitsecond = 0, Action close = null,List<ItemBase> Exgift = null,string title = "")
    {
        List<ItemBase> Rewardgift = null;
        Rewardgift = gift;
        Rewardgift = Singleton<ActProxy>.instance.GetPrizeCount(Rewardgift);

        while(true)
        {
            if (SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.RewardGiftView))
            {
                yield return new WaitForSeconds(0.2f);
            }
            else
            {
                break;
            }
        }
        // The close action is handed to the panel, so it runs only when a reward panel was opened,
        // not on the ShowNext branch.
        if(Rewardgift != null && Rewardgift.Count > 0 && this.CanShowReward())
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RewardGiftView,(go)=>
            {
                RewardGiftView Panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardGiftView>(UIPath.RewardGiftView) ;
                Panel.InitView(Rewardgift,title);
                Panel.closeAction = close;
            });
        }
        else
        {
            Singleton<HintProxy>.instance.ShowNext();
        }
    }

    /// <summary>
    /// SpecialActType.activity_lvjump maps to exchange table type 1, and every other type maps to
    /// type 2.
    /// </summary>
    public void ShowLuckExChangePanel(SpecialActType type)
    {
        uint TypeNum =1;
        switch(type)
        {
            case SpecialActType.activity_lvjump:
                TypeNum =1;
                break;
            default:
                TypeNum =2;
                break;
        }
        Listinfo = Singleton<LuckExChangeTable>.instance.GetListForType(TypeNum);
        if(Listinfo != null)
        {
            // If the UI package is not yet loaded, the check starts the load and the panel is not
            // opened during this call.
            if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
                return;

            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.LuckMngBuy, (go) =>
            {
                if(SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckMngBuy>(UIPath.LuckMngBuy) != null)
                {
                    SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckMngBuy>(UIPath.LuckMngBuy).SetInfoView(Listinfo,type);
                }
            });
        }
        
    }
    
    //积分兑换和复活的运营兑换
    public IEnumerator GetPointOnlineActReq(int ID, SpecialActType type)
    {
        var net = new WaitForResp<ACSRaffleLuckyScoreReq, ACSRaffleLuckyScoreResp>(new ACSRaffleLuckyScoreReq()
        {
            actType = type,
            id = ID
        }, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (!net.error.HasValue && net.resp.nErrorCode == 0)
        {
            // The server's remaining score replaces the local one before any UI is refreshed, so
            // the refreshed views show the new balance.
            Singleton<ActProxy>.instance.m_SpecialInfo[type].luckyScore = net.resp.remainedScore;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ShowRewardView(ItemBase.ParseItemList(net.resp.prizeList)));
            if(SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckMngBuy>(UIPath.LuckMngBuy) != null)
            {
                SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckMngBuy>(UIPath.LuckMngBuy).SetInfoView(Listinfo,type);
            }
            SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.RefreshPage();
        }
    }

    /// <summary>
    /// Forwards the id to the LuckMngBuy panel only while that panel exists; otherwise the call has
    /// no effect.
    /// </summary>
    public void SetSpecialId(int ID)
    {
         if(SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckMngBuy>(UIPath.LuckMngBuy) != null)
        {
            SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckMngBuy>(UIPath.LuckMngBuy).SetID(ID);
        }
    }

    /// <summary>
    /// Returns true only when the game state is neither GamePlay nor Login.
    /// </summary>
    private bool CanShowReward()
    {
        if(SingletonBehaviour<GameManager>.instance.state != GameState.GamePlay 
        && SingletonBehaviour<GameManager>.instance.state != GameState.Login)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Stores the gifts, waits waitsecond seconds, then opens a RewardView for them along with the
    /// extra gifts and the activity type.
    /// </summary>
    public IEnumerator ShowRewardRaffView(List<ItemBase> gift, float waitsecond = 0, Action close = null,List<ItemBase> Exgift = null,SpecialActType type = SpecialActType.active)
    {
        Rewardgift = null;
        Rewardgift = gift;
        yield return new WaitForSeconds(waitsecond);

        // When a RewardView component is found under the gift-view path, this waits one frame and
        // then carries on to open the panel anyway.
        if(SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardView>(UIPath.RewardGiftView) != null)
        {
            yield return null;
        }
        
        if(Rewardgift != null )
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RewardView_prefabName, (go) =>
            {
                RewardView rewardView = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardView>(UIPath.RewardView_prefabName);
                rewardView.InitView(Rewardgift,Exgift,type);
                rewardView.closeAction = close;
            });
        }
    }
}
