/*
 * Shows lucky draw prices, free-draw counts, the big-prize count, two luck bars and two cool-down
 * clocks. Each of the six draw buttons raises the static Action_LuckyBuy event with its own
 * SpecialActType. Data arrives from outside through InitView, SetViewInfo and SetNewRaffNum, and
 * the panel stores only the two cool-down end times. Update recomputes both clocks every frame
 * from TimeManager's server seconds, so they count down without further calls.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// Lucky draw panel: coin, advanced and good draws once or ten times, their prices, free draws,
/// cool-downs and the luck bars of the advanced and good draws.
/// </summary>
public class LuckyDrawMng : BaseDialogPanel
{
    public GameObject btn_coin_1;
    public GameObject btn_coin_10;
    public GameObject btn_advanced_1;
    public GameObject btn_advanced_10;
    public GameObject btn_good_1;
    public GameObject btn_good_10;

    public UILabel price_coin_1;
    public UILabel price_coin_10;
    public UILabel price_advanced_1;
    public UILabel price_advanced_10;
    public UILabel price_good_1;
    public UILabel price_good_10;

    public UILabel free_coin;
    public UILabel free_advanced;
    public UILabel cd_coin;
    public UILabel cd_advanced;
    public UILabel bigPrize_coin;

    public UIProgressBar bar_advanced;
    public UILabel bar_advanced_lbl;
    public UIProgressBar bar_good;
    public UILabel bar_good_lbl;

    public static event Action<SpecialActType, int> Action_LuckyBuy;

    // Server times at which the coin and advanced free draws come back.
    private int m_CoinCDTime;
    /// <summary>
    /// Both start at 0, so until SetViewInfo runs the clocks stay blank while server time is
    /// positive.
    /// </summary>
    private int m_AdvancedCDTime;

    protected override void Awake()
    {
        base.Awake();
        SetBuy(btn_coin_1, SpecialActType.enmSpecialActType_CoinRaffle_1);
        SetBuy(btn_coin_10, SpecialActType.enmSpecialActType_CoinRaffle_10);
        SetBuy(btn_advanced_1, SpecialActType.enmSpecialActType_AdvancedRaffle_1);
        SetBuy(btn_advanced_10, SpecialActType.enmSpecialActType_AdvancedRaffle_10);
        SetBuy(btn_good_1, SpecialActType.enmSpecialActType_GoodRaffle_1);
        SetBuy(btn_good_10, SpecialActType.enmSpecialActType_GoodRaffle_10);
    }

    private void SetBuy(GameObject btn, SpecialActType type)
    {
        // Assigned with = rather than +=, so this replaces any earlier click handler on the
        // button.
        UIEventListener.Get(btn).onClick = go =>
        {
            if (Action_LuckyBuy != null)
            {
                // The second argument is always 0 from these buttons.
                Action_LuckyBuy(type, 0);
            }
        };
    }

    public void InitView(int coin_1, int coin_10, int advanced_1, int advanced_10, int good_1, int good_10)
    {
        price_coin_1.text = coin_1.ToString();
        price_coin_10.text = coin_10.ToString();
        price_advanced_1.text = advanced_1.ToString();
        price_advanced_10.text = advanced_10.ToString();
        price_good_1.text = good_1.ToString();
        price_good_10.text = good_10.ToString();
    }

    /// <summary>
    /// list: 0 coin free times, 1 coin cool-down end, 2 advanced free times, 3 advanced cool-down
    /// end, 4 coin draws to the big prize, 5 coin-10 free times (LuckyDrawGiftProxy.RefreshPage).
    /// </summary>
    public void SetViewInfo(List<int> list)
    {
        // A missing or short list leaves every label and both end times as they were.
        if (list == null || list.Count < 6)
        {
            return;
        }
        free_coin.text = list[0].ToString();
        m_CoinCDTime = list[1];
        free_advanced.text = list[2].ToString();
        m_AdvancedCDTime = list[3];
        bigPrize_coin.text = list[4].ToString();
        // Refreshed at once, so the clocks match the new end times without waiting for the next
        // frame.
        UpdateCD();
    }

    public void SetNewRaffNum(string advancedLbl, float advancedBar, string goodLbl, float goodBar)
    {
        bar_advanced_lbl.text = advancedLbl;
        bar_advanced.value = advancedBar;
        bar_good_lbl.text = goodLbl;
        bar_good.value = goodBar;
    }

    /// <summary>
    /// Runs every frame while the component is enabled and formats both clock strings each time.
    /// </summary>
    private void Update()
    {
        UpdateCD();
    }

    private void UpdateCD()
    {
        int now = Singleton<TimeManager>.instance.GetServerSeconds();
        cd_coin.text = CDText(m_CoinCDTime - now);
        cd_advanced.text = CDText(m_AdvancedCDTime - now);
    }

    private static string CDText(int left)
    {
        // An end time that is now or already past shows nothing instead of a zero clock.
        if (left <= 0)
        {
            return string.Empty;
        }
        TimeSpan ts = TimeSpan.FromSeconds(left);
        // Hours come from TotalHours, so a wait longer than a day keeps counting past 24; e.g.
        // 90061 seconds gives 25:01:01.
        return string.Format("{0:D2}:{1:D2}:{2:D2}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
    }
}
