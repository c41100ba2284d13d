/*
 * Shows a three-tab activity dialog in which one of three sub-panels is visible at a time. A tab
 * click only assigns TabState. The setter then re-runs Refresh, which gives every tab its
 * unselected look and hides all sub-panels. It then activates the chosen sub-panel, points
 * OnRefreshPanel at that sub-panel's RefreshPanel and invokes it. Outside callers can use
 * RefreshPanel to redraw the current sub-panel without changing tabs.
 */
namespace Game.MarryAct
{
    using System;
    using UnityEngine;

    public class MarryActPanel : BaseDialogPanel
    {
        /// <summary>
        /// This is the starting tab. It is written straight to the field, so no Refresh runs until
        /// Awake calls it explicitly.
        /// </summary>
        private MarryActPanel.TabType mTabState = MarryActPanel.TabType.eTab_TreasureHunt;
        public WeddingGifts m_WeddingGiftsPanel;
        public MarryWelfare m_MarryWelfarePanel;
        public MarryTreasureHunt m_MarryTreasureHuntPanel;
        public SimpleToggle m_TabToggle;
        public GameObject tab_WeddingGifts;
        public GameObject tab_MarryWelfare;
        public GameObject tab_MarryTreasureHunt;
        /// <summary>
        /// Holds the RefreshPanel of the sub-panel that is currently visible. Each Refresh replaces
        /// it rather than adding to it, so only one sub-panel is ever redrawn.
        /// </summary>
        public Action OnRefreshPanel;
        public GameObject m_Rechange;

        public MarryActPanel.TabType TabState
        {
            get
            {
                return this.mTabState;
            }
            set
            {
                // Every assignment re-runs Refresh, even when the value is unchanged, so clicking
                // the active tab again redraws it.
                this.mTabState = value;
                this.Refresh();
            }
        }

        protected override void Awake()
        {
            base.Awake();
            // The tab buttons only set TabState; all of the visual switching happens in Refresh,
            // reached through the setter.
            UIEventListener.Get(this.tab_WeddingGifts).onClick = delegate (GameObject go) {
                this.TabState = MarryActPanel.TabType.eTab_Gift;
            };
            UIEventListener.Get(this.tab_MarryWelfare).onClick = delegate (GameObject go) {
                this.TabState = MarryActPanel.TabType.eTab_Welfare;
            };
            UIEventListener.Get(this.tab_MarryTreasureHunt).onClick = delegate (GameObject go) {
                this.TabState = MarryActPanel.TabType.eTab_TreasureHunt;
            };
            UIEventListener.Get(this.m_Rechange).onClick = delegate (GameObject go) {
                Singleton<VipPayProxy>.instance.ShowPayPanel(true);
            };
            // Applies the initial mTabState so that one sub-panel is visible when the dialog
            // opens.
            this.Refresh();
        }

        public void Refresh()
        {
            // This reset pass shows Label1 and hides Label on every tab and hides every sub-panel,
            // so the branch below only has to flip the selected tab.
            this.m_WeddingGiftsPanel.gameObject.SetActive(false);
            this.m_MarryWelfarePanel.gameObject.SetActive(false);
            this.m_MarryTreasureHuntPanel.gameObject.SetActive(false);
            Utility.Show(this.tab_WeddingGifts.transform.Find("Label1").gameObject, true);
            Utility.Hide(this.tab_WeddingGifts.transform.Find("Label").gameObject);
            Utility.Show(this.tab_MarryWelfare.transform.Find("Label1").gameObject, true);
            Utility.Hide(this.tab_MarryWelfare.transform.Find("Label").gameObject);
            Utility.Show(this.tab_MarryTreasureHunt.transform.Find("Label1").gameObject, true);
            Utility.Hide(this.tab_MarryTreasureHunt.transform.Find("Label").gameObject);
            if ((this.TabState == MarryActPanel.TabType.eTab_Gift))
            {
                // Toggle button indices run opposite to the enum order: Gift is button 2, Welfare
                // is 1 and TreasureHunt is 0.
                this.m_TabToggle.ToggleButton(2);
                Utility.Show(this.tab_WeddingGifts.transform.Find("Label").gameObject, true);
                Utility.Hide(this.tab_WeddingGifts.transform.Find("Label1").gameObject);
                this.m_WeddingGiftsPanel.gameObject.SetActive(true);
                this.OnRefreshPanel = new Action(this.m_WeddingGiftsPanel.RefreshPanel);
            }
            else if ((this.TabState == MarryActPanel.TabType.eTab_Welfare))
            {
                this.m_TabToggle.ToggleButton(1);
                Utility.Show(this.tab_MarryWelfare.transform.Find("Label").gameObject, true);
                Utility.Hide(this.tab_MarryWelfare.transform.Find("Label1").gameObject);
                this.m_MarryWelfarePanel.gameObject.SetActive(true);
                this.OnRefreshPanel = new Action(this.m_MarryWelfarePanel.RefreshPanel);
            }
            else
            {
                // Any value other than Gift or Welfare, TreasureHunt included, lands in this
                // branch.
                this.m_TabToggle.ToggleButton(0);
                Utility.Show(this.tab_MarryTreasureHunt.transform.Find("Label").gameObject, true);
                Utility.Hide(this.tab_MarryTreasureHunt.transform.Find("Label1").gameObject);
                this.m_MarryTreasureHuntPanel.gameObject.SetActive(true);
                this.OnRefreshPanel = new Action(this.m_MarryTreasureHuntPanel.RefreshPanel);
            }
            // Runs the delegate that was just assigned, so the newly shown sub-panel fills itself
            // at once.
            this.RefreshPanel();
        }

        public void RefreshPanel()
        {
            // OnRefreshPanel is null only until the first Refresh has run.
            if (this.OnRefreshPanel != null)
            {
                this.OnRefreshPanel();
            }
        }

        /// <summary>
        /// The numeric values 0, 1 and 2 do not match the toggle button indices used in Refresh.
        /// </summary>
        public enum TabType
        {
            eTab_Gift,
            eTab_Welfare,
            eTab_TreasureHunt
        }
    }
}
