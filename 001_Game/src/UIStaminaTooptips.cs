/*
 * Fills the top-menu tooltip for a pressed asset from the local player's private info and places
 * it by the pressed object. Only stamina below its level cap fills the next-point and full-bar
 * times. For every other asset, and for a full bar, both time labels are hidden.
 */
using System;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The tooltip of a role asset pressed on the top menu: the amount held; for stamina also the
/// level's cap and the time to the next point and to a full bar.
/// </summary>
public class UIStaminaTooptips : UIBaseTooltips
{
    public UILabel m_NextTime;
    public UILabel m_FullTime;

    public void showTip(GameObject go, AssetType assetType)
    {
        PlayerPrivateInfo info = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo;
        string text;
        string next = string.Empty;
        string full = string.Empty;
        switch (assetType)
        {
            case AssetType.AT_STAMINA:
                LevelReader.TInfo level = Singleton<LevelReader>.instance.GetItem(new LevelReader.TKey(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.publicInfo.nLevel));
                // If the level has no table entry the cap is 0, so the text reads like 5/0 and no
                // times are shown.
                int max = level != null ? level.MaxSta : 0;
                text = info.Stamina + "/" + max;
                if (info.Stamina < max)
                {
                    int serverSeconds = Singleton<TimeManager>.instance.GetServerSeconds();
                    // Points come on fixed steps of the server clock. With a recover time of 300
                    // and server seconds 1000, 1000 % 300 = 100 seconds have passed, so the next
                    // point is in 200 s, shown as 00:03:20.
                    next = FormatSeconds(PhysicalBuyProxy.recoverStaminaTime - serverSeconds % PhysicalBuyProxy.recoverStaminaTime);
                    // max - Stamina is the number of points still missing.
                    full = FormatSeconds(SingletonMonoBehaviour<PhysicalBuyProxy>.instance.calculatorAllStaminaSecond(serverSeconds, max - info.Stamina));
                }
                break;
            case AssetType.AT_GCOIN:
                text = info.GCoin.ToString();
                break;
            case AssetType.AT_MONEY:
                text = info.Money.ToString();
                break;
            case AssetType.AT_GWEALTH:
                text = info.GWealth.ToString();
                break;
            case AssetType.AT_Soul:
                text = info.Soul.ToString();
                break;
            case AssetType.AT_Nurse:
                text = info.Prest.ToString();
                break;
            case AssetType.AT_Achieve:
                text = info.Achieve.ToString();
                break;
            case AssetType.AT_SCORE:
                text = info.Score.ToString();
                break;
            default:
                // An unknown asset type shows 0.
                text = "0";
                break;
        }
        if (m_NextTime != null)
        {
            m_NextTime.text = next;
            m_NextTime.gameObject.SetActive(next.Length > 0);
        }
        if (m_FullTime != null)
        {
            m_FullTime.text = full;
            m_FullTime.gameObject.SetActive(full.Length > 0);
        }
        Show(text);
        if (go != null)
        {
            SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(this, go.transform, go.transform);
        }
    }

    private static string FormatSeconds(int seconds)
    {
        // Negative seconds show as 00:00:00, and hours are total hours, so 90061 s reads 25:01:01.
        TimeSpan span = TimeSpan.FromSeconds(Math.Max(0, seconds));
        return string.Format("{0:D2}:{1:D2}:{2:D2}", (int)span.TotalHours, span.Minutes, span.Seconds);
    }
}
