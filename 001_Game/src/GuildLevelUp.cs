/*
 * Runs the dialog that upgrades a guild building. Init finds the building's current level in
 * GuildProxy's upgrade list and fills cost, time, icon and text from that level's GuildTaskTable
 * row. It hides the upgrade section once the level reaches the table's entry count. The levelup
 * button sends the upgrade request for the stored type and closes the dialog.
 */
using UnityEngine;
using sdolib;
using RALSAVO;

/// <summary>
/// 升级界面
/// </summary>
public class GuildLevelUp : BaseDialogPanel
{
    public GameObject levelup;
    public GameObject Uproot;
    public GameObject txroot;

    public UILabel Name;//名字
    public UILabel ttl;//加速文字
    public UILabel title;//加速条件（文字）


    public UILabel Stone;//石头
    public UILabel Wealth;//钱
    public UILabel m_Time;//升级时间

    public UILabel desc;
    public UILabel BuildName;
    public UITexture BuildIcon;




    RALSAVO.GuildBuildType Curtype;
    RALSAVO.GuildInfo myGuildInfo;

    void Awake()
    {
        UIEventListener.Get(levelup).onClick += delegate(GameObject go)
        {
            Up();
            Close();
        };
    }




    #region 初始化
    public void Init(RALSAVO.GuildBuildType type)
    {
        Curtype = type;
        var CurspeedDic = Singleton<GuildTaskTable>.instance.GetItem(Curtype);
        myGuildInfo = Singleton<GuildProxy>.instance.myGuildInfo;

        if (myGuildInfo != null && CurspeedDic != null)
        {


            var UpList = Singleton<GuildProxy>.instance.GetGuildUpInfo();
            // The level stays 1 when no entry matches the type; if several match, the last one
            // wins.
            uint GuildLevel = 1;
            foreach (var item in UpList)
            {
                if (item.ID == type)
                {
                    GuildLevel = (uint)item.Level;
                }
            }

            if (CurspeedDic.ContainsKey(GuildLevel))
            {
                GuildSpeedVo Item = CurspeedDic[GuildLevel];
                BuildName.text = Item.Name;
                Stone.text = Item.NeedStone.ToString();
                Wealth.text = Item.Wealth.ToString();
                m_Time.text = DateTimeUtils.TimeFormat3((int)Item.NeedTime);

                // The fallback path is built from the building type's number, so type 3 gives
                // "Icon/guild/3-1". It is set before SetPath is called.
                UISetUITexturePath.Get(BuildIcon.gameObject).notFoundPath = "Icon/guild/" + (int)Curtype + "-1";
                UISetUITexturePath.Get(BuildIcon.gameObject).SetPath("Icon/guild/" + Item.Icon, true, true);
                desc.text = Item.Desc;
                title.text = Item.BuildLevelCond;
                ttl.text = Item.SpeedCond;
                Name.text = Item.SpeedTitle; ;
                
            }
            // The level is compared with the number of table rows. With 5 rows, level 5 hides
            // Uproot and centres txroot, while level 4 shows Uproot and shifts txroot 245 units
            // left. This check runs even when the level has no row.
            if (GuildLevel >= CurspeedDic.Count)
            {
                Utility.Hide(Uproot);
                txroot.transform.localPosition =new Vector3(0,0,0);
            }
            else
            {
                Utility.Show(Uproot, true);
                txroot.transform.localPosition = new Vector3(-245, 0, 0);
            }
        }
    }

    #endregion

    public void Up()
    {
        // The upgrade request coroutine runs on this component.
        StartCoroutine(Singleton<GuildProxy>.instance.Req_GuildLevelUp(Curtype));
    }



    void Update()
    {

    }
}
