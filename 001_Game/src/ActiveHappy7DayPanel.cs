using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The seven-day carnival: a tab per login day (locked until that day comes, with the number of
/// rewards waiting), and the prize tiers of the chosen day as on a gift activity page.
/// </summary>
public class ActiveHappy7DayPanel : ActGiftPanel
{
    public List<UIToggle> m_DayTabs;
    public List<UILabel> m_DayCounts;
    public List<GameObject> m_DayLocks;
    public GameObject m_CloseBtn;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_CloseBtn).onClick = go => Close();
        for (int i = 0; i < m_DayTabs.Count; i++)
        {
            int day = i + 1;
            UIEventListener.Get(m_DayTabs[i].gameObject).onClick = go => Singleton<ActiveHappy7DayProxy>.instance.selectType(day);
        }
    }

    /// <summary>
    /// The carnival opens as a notice (Happy7DayHint): closing it lets the next notice show.
    /// </summary>
    public override void Close()
    {
        base.Close();
        Singleton<HintProxy>.instance.ShowNext();
    }

    /// <summary>
    /// Marks the tab of a day (1 to 7) as chosen.
    /// </summary>
    public void SetIndex(int day)
    {
        for (int i = 0; i < m_DayTabs.Count; i++)
        {
            m_DayTabs[i].value = i == day - 1;
        }
    }

    public void SetActInfo(int endTime, int startTime, string mainttl, string subttl)
    {
        SetActInfo(endTime, startTime, mainttl, subttl, string.Empty);
    }

    /// <summary>
    /// days[i] is the number of rewards waiting on day i + 1; days after loginDay are locked.
    /// </summary>
    public void SetDay(int loginDay, List<int> days)
    {
        for (int i = 0; i < m_DayTabs.Count; i++)
        {
            int count = i < days.Count ? days[i] : 0;
            m_DayCounts[i].text = count > 0 ? count.ToString() : string.Empty;
            m_DayLocks[i].SetActive(i + 1 > loginDay);
        }
    }
}
