namespace Game.MarryAct
{
    using UnityEngine;

    /// <summary>
    /// The welfare tab of the wedding event: the wishes made, and whether today's wish is made.
    /// </summary>
    public class MarryWelfare : MonoBehaviour
    {
        public UILabel m_WishTimes;
        public GameObject m_TodayWished;

        public void RefreshPanel()
        {
            MarryActProxy proxy = Singleton<MarryActProxy>.instance;
            m_WishTimes.text = proxy.m_totalWishTimes.ToString();
            m_TodayWished.SetActive(proxy.m_ifTodayHasWished != 0);
        }
    }
}
