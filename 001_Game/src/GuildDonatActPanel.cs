using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The guild donation activity page: its title, times and text, the guilds ranked by the wealth
/// they gathered, my own donations against the prize limit, and the way to donate.
/// </summary>
public class GuildDonatActPanel : MonoBehaviour
{
    public UILabel m_Title;
    public UILabel m_SubTitle;
    public UILabel m_Desc;
    public UILabel m_StartTime;
    public UILabel m_EndTime;
    public UILabel m_SelfDonate;
    public GameObject m_Ended;
    public GameObject m_DonateBtn;
    public UIGrid m_RankGrid;
    public GameObject m_RankItem;

    private readonly List<GameObject> m_Rows = new List<GameObject>();

    void Awake()
    {
        m_RankItem.SetActive(false);
        UIEventListener.Get(m_DonateBtn).onClick += (go) => Singleton<GuildProxy>.instance.PendingShowDonatePanel();
    }

    /// <summary>Shows the guild ranking; once the activity has ended donating is closed.</summary>
    public void initview(List<ActivityInfo> actlist, ActivityFrameInfo frame, List<ActVo> allinfo, List<GuildInfo> guildinfo, bool ended, bool refresh)
    {
        m_Ended.SetActive(ended);
        m_DonateBtn.SetActive(!ended);
        if (!refresh)
            return;
        foreach (GameObject old in m_Rows)
            Destroy(old);
        m_Rows.Clear();
        for (int i = 0; i < guildinfo.Count; i++)
        {
            GameObject go = NGUITools.AddChild(m_RankGrid.gameObject, m_RankItem);
            m_Rows.Add(go);
            go.SetActive(true);
            go.transform.Find("rank").GetComponent<UILabel>().text = (i + 1).ToString();
            go.transform.Find("name").GetComponent<UILabel>().text = guildinfo[i].guildName;
            go.transform.Find("wealth").GetComponent<UILabel>().text = guildinfo[i].currWealth.ToString();
        }
        m_RankGrid.Reposition();
    }

    public void SetActInfo(int endTime, int startTime, string title, string subTitle, string desc)
    {
        m_Title.text = title;
        m_SubTitle.text = subTitle;
        m_Desc.text = desc;
        m_StartTime.text = DateTimeUtils.TimeFormat(startTime, "yyyy-MM-dd HH:mm:ss");
        m_EndTime.text = DateTimeUtils.TimeFormat(endTime, "yyyy-MM-dd HH:mm:ss");
    }

    public void SetActSelfDonate(string text)
    {
        m_SelfDonate.text = text;
    }
}
