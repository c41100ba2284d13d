/*
 * Runs the dialog that speeds up a guild building's upgrade. Init finds the building's current
 * level in GuildProxy's upgrade list, reads that level's row from GuildTaskTable, and fills the
 * labels and three duration options. The three toggles set curIndex, and UpdateInfo shows the
 * chosen option's cost. The Speed button sends the quicken request with that cost and closes the
 * dialog, while Update refreshes the remaining-time label from server seconds.
 */
using UnityEngine;
using RALSAVO;
using System.Collections.Generic;

//加速界面
public class GuildLevelSpeed : BaseDialogPanel
{
    public GameObject cb1;
    public GameObject cb2;
    public GameObject cb3;
    public GameObject Speed;


    public UILabel ttl;//名字
    public UILabel title;//加速文字
    public UILabel m_AcceleratedConditions;//加速条件
    public UILabel m_AccelerateConsumption;//加速消费
    public UILabel m_Time;//剩余时间
    RALSAVO.GuildBuildType Curtype;
    RALSAVO.GuildBuildInfo CurInfo;
    /// <summary>
    /// Selects which of the three CurspeedList entries gives the shown cost and the cost sent by
    /// ToSpeed; the toggles set it to 0, 1 or 2.
    /// </summary>
    int curIndex = 0;



    /// <summary>
    /// Holds the speed options for the current level; it is used only when it holds exactly three
    /// entries.
    /// </summary>
    List<GuildSpeed> CurspeedList;




    void Awake()
    {
        UIEventListener.Get(cb1).onClick += delegate(GameObject go)
        {
            curIndex = 0;
            UpdateInfo();
        };
        UIEventListener.Get(cb2).onClick += delegate(GameObject go)
        {
            curIndex = 1;
            UpdateInfo();
        };
        UIEventListener.Get(cb3).onClick += delegate(GameObject go)
        {
            curIndex = 2;
            UpdateInfo();
        };
        UIEventListener.Get(Speed).onClick += delegate(GameObject go)
        {
            ToSpeed();
            Close();
        };

        // Starts with the first toggle checked, matching curIndex 0.
        cb1.GetComponent<UIToggle>().value = true;

    }

    void UpdateInfo()
    {
        // Requiring exactly three entries keeps the toggle indices 0 to 2 in range.
        if (CurspeedList != null && CurspeedList.Count == 3)
        {
            m_AccelerateConsumption.text = CurspeedList[curIndex].HowMoney.ToString();
        }

    }

    #region 初始化
    public void Init(RALSAVO.GuildBuildType type)
    {
        curIndex = 0;
        Curtype = type;
        var CurspeedDic = Singleton<GuildTaskTable>.instance.GetItem(Curtype);
        var myGuildInfo = Singleton<GuildProxy>.instance.myGuildInfo;
        var UpList = Singleton<GuildProxy>.instance.GetGuildUpInfo();

        if (myGuildInfo != null && CurspeedDic != null)
        {

            // The level stays 1 when no upgrade entry matches the type; if several match, the last
            // one wins, and CurInfo keeps that entry.
            uint GuildLevel = 1;
            if (UpList != null)
                foreach (var item in UpList)
                {
                    if (item.ID == type)
                    {
                        GuildLevel = (uint)item.Level;
                        CurInfo = item;
                    }
                }

            if (CurspeedDic.ContainsKey(GuildLevel))
            {
                GuildSpeedVo Item = CurspeedDic[GuildLevel];
                ttl.text = Item.Name;
                title.text = Item.SpeedTitle;
                m_AcceleratedConditions.text = Item.SpeedCond;
                // The time label first shows the name; once CurInfo is set, Update replaces it
                // with the countdown on its next refresh.
                m_Time.text = Item.Name;
                CurspeedList = Item._GuildSpeed;


                if (CurspeedList != null && CurspeedList.Count == 3)
                {
                    UpdateInfo();
                    // Each option's time is divided by 3600 and followed by the hour_1 string, so
                    // a time of 7200 shows 2 and the hour text.
                    cb1.transform.Find("Label").GetComponent<UILabel>().text = (CurspeedList[0].time / 3600).ToString() + Singleton<StringTableReader>.instance.GetItem("hour_1");
					cb2.transform.Find("Label").GetComponent<UILabel>().text = (CurspeedList[1].time / 3600).ToString() + Singleton<StringTableReader>.instance.GetItem("hour_1");
					cb3.transform.Find("Label").GetComponent<UILabel>().text = (CurspeedList[2].time / 3600).ToString() + Singleton<StringTableReader>.instance.GetItem("hour_1");
                }
            }
        }
    }

   


    public void ToSpeed()
    {
        // The request coroutine runs on this component and carries the type and the cost of the
        // selected option.
        StartCoroutine(Singleton<GuildProxy>.instance.Req_GuildQuickened(Curtype, CurspeedList[curIndex].HowMoney));
    }
    float lastUpdateTime;
    void Update()
    {
        // Throttles the refresh to once per two seconds of game time.
        if (Time.time - lastUpdateTime > 2f)
        {
            int NowTime = Singleton<TimeManager>.instance.GetServerSeconds();
            if (CurInfo != null)
            {
                // Remaining seconds are the end time minus the server time, for example 10000
                // minus 9400 gives 600. If Init found no matching entry, CurInfo stays null and
                // the label keeps its earlier text.
                m_Time.text = DateTimeUtils.TimeFormat3(CurInfo.UpdateEndTime - NowTime);
            }
            lastUpdateTime = Time.time;
        }
    }
    #endregion
}
