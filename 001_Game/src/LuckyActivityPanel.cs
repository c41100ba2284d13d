using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The lucky activities window: a tab for the lucky draw and one for each running raffle
/// activity (card flip, nine-hole); the page of the selected tab reads its activity key here.
/// </summary>
public class LuckyActivityPanel : BaseDialogPanel
{
    public LuckyDrawMng m_LuckyDrawMng;
    public LuckDrawCardPanel m_LuckDrawCardPanel;
    public MouseHitForActivePanel m_MouseHitPanel;
    public UIGrid m_TabGrid;
    public GameObject m_TabTemplate;
    public GameObject m_Close;

    private ActKey m_SelectedKey;

    protected override void Awake()
    {
        base.Awake();
        if (m_Close != null)
        {
            UIEventListener.Get(m_Close).onClick = go => Close();
        }
        m_LuckDrawCardPanel.gameObject.SetActive(false);
        m_MouseHitPanel.gameObject.SetActive(false);
        BuildTabs();
        SelectAct(null);
    }

    private void BuildTabs()
    {
        m_TabTemplate.SetActive(false);
        AddTab(null, Singleton<StringTableReader>.instance.GetItem("LuckyDraw"));
        foreach (ActKey key in Singleton<NewActivityProxy>.instance.GetActList().Keys)
        {
            if (key._actType == NewActType.NewActType_Raffle && PageOf(key) != null)
            {
                AddTab(key, Singleton<StringTableReader>.instance.GetItem("ActSubType_" + (int)key._actSubType));
            }
        }
        m_TabGrid.Reposition();
    }

    private void AddTab(ActKey key, string title)
    {
        GameObject tab = NGUITools.AddChild(m_TabGrid.gameObject, m_TabTemplate);
        // Each tab is named after its activity's sub type (the lucky draw's: LuckyDraw), so each can be told apart.
        tab.name = key == null ? "LuckyDraw" : key._actSubType.ToString();
        tab.SetActive(true);
        UILabel label = tab.GetComponentInChildren<UILabel>();
        if (label != null)
        {
            label.text = title;
        }
        UIEventListener.Get(tab).onClick = go => SelectAct(key);
    }

    /// <summary>
    /// The page showing a raffle activity, by its sub type; null for a kind this window has no page for.
    /// </summary>
    private BasePanel PageOf(ActKey key)
    {
        switch (key._actSubType)
        {
            case ActSubType.enmActSubType_RaffleCard_9:
            case ActSubType.enmActSubType_RaffleCard_12:
            case ActSubType.enmActSubType_RaffleCard_16:
                return m_LuckDrawCardPanel;
            case ActSubType.enmActSubType_RaffleMouse:
                return m_MouseHitPanel;
        }
        return null;
    }

    /// <summary>
    /// Shows the page of an activity (null: the lucky draw); the page reads the key when it wakes.
    /// </summary>
    public void SelectAct(ActKey key)
    {
        m_SelectedKey = key;
        BasePanel page = key == null ? null : PageOf(key);
        m_LuckyDrawMng.gameObject.SetActive(page == null);
        m_LuckDrawCardPanel.gameObject.SetActive(page == m_LuckDrawCardPanel);
        m_MouseHitPanel.gameObject.SetActive(page == m_MouseHitPanel);
        if (page == null)
        {
            SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.RefreshPage();
        }
    }

    public ActKey GetSelectedActType()
    {
        return m_SelectedKey;
    }

    public LuckyDrawMng GetLuckyDrawMng()
    {
        return m_LuckyDrawMng;
    }
}
