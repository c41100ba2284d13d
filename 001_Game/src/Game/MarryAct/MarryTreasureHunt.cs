namespace Game.MarryAct
{
    using UnityEngine;

    /// <summary>
    /// The treasure hunt tab of the wedding event: the event's time, the chests on the board and
    /// the free refreshes left (free and VIP refreshes less those used).
    /// </summary>
    public class MarryTreasureHunt : MonoBehaviour
    {
        public UILabel m_ActTime;
        public UILabel m_ChestCount;
        public UILabel m_FreeTimes;

        public void RefreshPanel()
        {
            MarryActProxy proxy = Singleton<MarryActProxy>.instance;
            m_ActTime.text = proxy.GetActTime();
            m_ChestCount.text = proxy.GetWeddingActChestCount().ToString();
            m_FreeTimes.text = Mathf.Max(0, proxy.m_totalFreeTimes + proxy.m_vipExtraTimes - proxy.m_hasRefreshTimes).ToString();
        }
    }
}
