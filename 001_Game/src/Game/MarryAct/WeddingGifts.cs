namespace Game.MarryAct
{
    using UnityEngine;

    /// <summary>
    /// The gifts tab of the wedding event: the chest records (who got which gift) on the board.
    /// </summary>
    public class WeddingGifts : MonoBehaviour
    {
        public UILabel m_RecordCount;

        public void RefreshPanel()
        {
            m_RecordCount.text = Singleton<MarryActProxy>.instance.GetWeddingActChestRecordCount().ToString();
        }
    }
}
