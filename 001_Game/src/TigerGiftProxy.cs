using System;
using RALSAVO;

/// <summary>
/// The tiger (slot machine) lucky draw: keeps its activity data (SpecialActType.EnmSAT_Tiger) and
/// tells the page showing it to redraw after a reward.
/// </summary>
public class TigerGiftProxy : Singleton<TigerGiftProxy>
{
    public SpecialActInfo m_info;

    public Action<SpecialActInfo> Action_RefreshPage;

    public void RefreshPage()
    {
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.TryGetValue(SpecialActType.EnmSAT_Tiger, out m_info))
        {
            return;
        }
        if (Action_RefreshPage != null)
        {
            Action_RefreshPage(m_info);
        }
    }
}
