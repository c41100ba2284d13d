/*
 * Drives a guild facility panel in which each building can be clicked, zoomed to, and then
 * entered, upgraded or sped up. Awake maps each build type to its countdown widget, icon and zoom
 * target, wires the click handlers, and then calls InitWidgets, which runs Init to load building
 * names and icons from the guild proxy and task table. Clicking a building stores its type in
 * CurType, tweens the root toward that building, and reveals the level buttons after a wait. Those
 * buttons raise static events carrying CurType and then zoom back out. Update refreshes
 * contribution and upgrade progress against server time at most once per two seconds.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class GuildFacilityPage : BaseDialogPanel
{
  /// <summary>
  /// Building picked by the most recent click on a building; btn_In, btn_speed and btn_Up send this
  /// value, so it stays the same until another building is clicked and is the enum default before
  /// any click.
  /// </summary>
  private RALSAVO.GuildBuildType CurType;
  /// <summary>
  /// The donate button raises this with the fixed arguments -1, 0, 0 and an empty string.
  /// </summary>
  public static event System.Action<int,int,int,string> Action_Donate;
  public static event System.Action Action_Buystone;
  public static event System.Action Action_Buystone2;
  public static event System.Action Action_moneyDetail;
  public static event System.Action<RALSAVO.GuildBuildType> Action_In;
  public static event System.Action<RALSAVO.GuildBuildType> Action_Up;
  /// <summary>
  /// Raised with CurType by btn_speed, and with a fixed type by four of the countdown widgets wired
  /// in Awake.
  /// </summary>
  public static event System.Action<RALSAVO.GuildBuildType> Action_Speed;
  public GameObject btn_In;
  public GameObject btn_Up;
  public GameObject btn_Level;
  public GameObject UpInfo;
  public GameObject btn_speed;

  /// <summary>
  /// Countdown widget for each building type. Update expects the widget's parent to carry a
  /// UISlider and act as the shown or hidden container, and the widget itself to have a child named
  /// "value" holding a UILabel. LevelBtnShow only shows buttons for types that have a key here.
  /// </summary>
  public Dictionary<RALSAVO.GuildBuildType, GameObject> LevelUpInfo = new Dictionary<RALSAVO.GuildBuildType, GameObject>();
  /// <summary>
  /// Icon texture for each building type; Init expects the texture's parent to have a child named
  /// "Label" that holds a UILabel, which receives the building name.
  /// </summary>
  public Dictionary<RALSAVO.GuildBuildType, UITexture> IconInfo = new Dictionary<RALSAVO.GuildBuildType, UITexture>();

  public UITexture StarTowerIcon;
  public UITexture MallIcon;
  public UITexture StarIslandIcon;
  public UITexture TemplarIcon;
  public UITexture icon5;
  public UITexture icon6;
  public UITexture icon7;

  public UITexture BG;
  public TweenScale rootScale;
  public TweenPosition rootPosition;
  /// <summary>
  /// Root tween targets; key 0 is the zoomed-out home position, and every other key is the point to
  /// zoom toward for that building.
  /// </summary>
  private Dictionary<RALSAVO.GuildBuildType, Vector3> BuildPos = new Dictionary<RALSAVO.GuildBuildType, Vector3>();

  protected override void OnEnable()
  {
    base.OnEnable();
    // Each time the panel is enabled it starts zoomed out, with the level buttons hidden.
    LevelBtnHide();
  }

  public GameObject m_Donate;
  public GameObject m_TmoneyDetail;
  public GameObject m_BuildDetail;
  public GameObject m_Buystone;
  public GameObject m_Buystone2;
  public UISlider bar;
  public GameObject StarTower;
  public GameObject Mall;
  public GameObject StarIsland;
  public GameObject Templar;
  public GameObject Sign;
  public GameObject Worship;
  public GameObject StarTowerTime;
  public GameObject StarIslandTime;
  public GameObject MallTime;
  public GameObject TemplarTime;
  public GameObject SignTime;
  public GameObject WorshipTime;
  public UILabel barlbl;
  public UILabel lblcoin;
  public UILabel Guildxin;
  public UILabel lbldona;
  public UILabel CdTime;
  public UILabel lblexpend;
  public GameObject tipExpend;

  public GameObject tip1;
  public GameObject tip2;
  public GameObject tip3;
  public GameObject tip4;

  /// <summary>
  /// Time.time of the last refresh in Update; it starts at 0, so the first refresh waits until
  /// Time.time passes two seconds.
  /// </summary>
  private float lastUpdateTime;

  public void InitWidgets()
  {
    UIEventListener.Get(m_Donate).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Donate != null)
        GuildFacilityPage.Action_Donate(-1, 0, 0, string.Empty);
    };

    UIEventListener.Get(m_Buystone).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Buystone != null)
        GuildFacilityPage.Action_Buystone();
    };

    UIEventListener.Get(m_Buystone2).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Buystone2 != null)
        GuildFacilityPage.Action_Buystone2();
    };

    // Removing btnPressHandler from onPress, when it was never added, does nothing; after these
    // lines the tip widgets show text only through onTooltip.
    UIEventListener.Get(tipExpend).onPress -= new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip1).onPress -= new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip2).onPress -= new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip3).onPress -= new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip4).onPress -= new UIEventListener.BoolDelegate(btnPressHandler);

    UIEventListener.Get(tipExpend).onTooltip += new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip1).onTooltip += new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip2).onTooltip += new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip3).onTooltip += new UIEventListener.BoolDelegate(btnPressHandler);
    UIEventListener.Get(tip4).onTooltip += new UIEventListener.BoolDelegate(btnPressHandler);

    // The donate button starts ungrayed and the cooldown label starts hidden.
    UIGrayWidget.Get(m_Donate).Gray = false;
    CdTime.gameObject.SetActive(false);
    LevelBtnHide();
    Init();
  }

  /// <summary>
  /// Picks the tooltip text by which widget fired. tip2 reads the "GuildFacilityPage3" entry and
  /// tip3 reads the "GuildFacilityPage2" entry. Any other widget shows an empty string. A false
  /// value hides the tooltip.
  /// </summary>
  void btnPressHandler(GameObject go, bool isPressed)
  {
    if (isPressed)
    {
      string strTips = string.Empty;
      if (go == tipExpend) { strTips = GetExpandttl(); }
      else if (go == tip1) { strTips = Singleton<StringTableReader>.instance.GetItem("GuildFacilityPage1"); }
      else if (go == tip2) { strTips = Singleton<StringTableReader>.instance.GetItem("GuildFacilityPage3"); }
      else if (go == tip3) { strTips = Singleton<StringTableReader>.instance.GetItem("GuildFacilityPage2"); }
      else if (go == tip4) { strTips = Singleton<StringTableReader>.instance.GetItem("GuildFacilityPage4"); }

      SingletonMonoBehaviour<TooltipsManager>.instance.Show(strTips);
      // The anchor is assigned after Show, from a child named "TipPos" under this panel; Find
      // returns null if that child is absent.
      SingletonMonoBehaviour<TooltipsManager>.instance.tipTran = this.gameObject.transform.Find("TipPos");
    }
    else
    {
      SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
    }
  }


  /// <summary>
  /// The fill is cur divided by all as floats, so cur 30 and all 120 gives 0.25 and the label
  /// "30/120". When all is 0 the fill becomes NaN or Infinity. Init then reruns to refresh names,
  /// icons and upkeep.
  /// </summary>
  public void SetBar(int cur, int all)
  {
    bar.value = (float)cur / (float)all;
    barlbl.text = cur + "/" + all;
    Init();
  }

  public void SetGuildXinNUm(uint num, long cion, long Wealth)
  {
    Guildxin.text = num.ToString();
  }
  /// <summary>
  /// Shows the coin count, then recomputes the hourly upkeep text, for example "150/" followed by
  /// the "hour_1" string.
  /// </summary>
  public void SetGuild(long cion, long Wealth)
  {
    lblcoin.text = cion.ToString();
    lblexpend.text = GetExpand() + "/" + Singleton<StringTableReader>.instance.GetItem("hour_1");
  }
  /// <summary>
  /// Adds up MaintainMoney for each building whose current level has a row in its task table,
  /// skipping GBT_TROOPS. For example, a tower at upkeep 100, a shop at 50 and troops at 80 gives
  /// "150". The result is "0" when there is no guild info or no row matches, and the uint total
  /// wraps silently on overflow.
  /// </summary>
  string GetExpand()
  {
    uint Cost = 0;
    var _builds = Singleton<GuildProxy>.instance.GetGuildUpInfo();
    RALSAVO.GuildInfo guildInfo = Singleton<GuildProxy>.instance.myGuildInfo;
    if (guildInfo != null)
    {
      foreach (var info in _builds)
      {
        Dictionary<uint, GuildSpeedVo> sp = Singleton<GuildTaskTable>.instance.GetItem(info.ID);
        if (sp != null && sp.ContainsKey((uint)info.Level))
        {
          GuildSpeedVo vo = sp[(uint)info.Level];
          if (info.ID == RALSAVO.GuildBuildType.GBT_TROOPS)
          {
            continue;
          }
          Cost += vo.MaintainMoney;
        }
      }
    }
    return "" + Cost;
  }

  /// <summary>
  /// Uses the same filter as GetExpand but builds one tooltip line per building: its name, its
  /// upkeep, the "GuildBuildHourMoney" string and a newline. The last line also ends in a newline.
  /// </summary>
  string GetExpandttl()
  {
    string ttl = "";
    var _builds = Singleton<GuildProxy>.instance.GetGuildUpInfo();
    RALSAVO.GuildInfo guildInfo = Singleton<GuildProxy>.instance.myGuildInfo;
    if (guildInfo != null)
    {
      foreach (var info in _builds)
      {
        Dictionary<uint, GuildSpeedVo> sp = Singleton<GuildTaskTable>.instance.GetItem(info.ID);
        if (sp != null && sp.ContainsKey((uint)info.Level))
        {
          GuildSpeedVo vo = sp[(uint)info.Level];
          if (info.ID == RALSAVO.GuildBuildType.GBT_TROOPS)
          {
            continue;
          }
          ttl += vo.Name + vo.MaintainMoney + Singleton<StringTableReader>.instance.GetItem("GuildBuildHourMoney") + "\n";
        }
      }
    }
    return ttl;
  }


  /// <summary>
  /// For each building that has a table row at its level and an icon slot, sets the name label and
  /// the icon path. The upkeep text is refreshed even without guild info, in which case it reads
  /// "0".
  /// </summary>
  public void Init()
  {
    var _builds = Singleton<GuildProxy>.instance.GetGuildUpInfo();
    RALSAVO.GuildInfo guildInfo = Singleton<GuildProxy>.instance.myGuildInfo;
    if (guildInfo != null)
    {
      foreach (var info in _builds)
      {

        Dictionary<uint, GuildSpeedVo> sp = Singleton<GuildTaskTable>.instance.GetItem(info.ID);
        if (sp != null && sp.ContainsKey((uint)info.Level))
        {
          if (IconInfo.ContainsKey(info.ID))
          {
            GuildSpeedVo vo = sp[(uint)info.Level];
            IconInfo[info.ID].transform.parent.Find("Label").GetComponent<UILabel>().text = vo.Name;
            // The fallback is set before SetPath so that it is already in place when the load
            // happens; build type value 3, for example, falls back to "Icon/guild/3-1".
            UISetUITexturePath.Get(IconInfo[info.ID].gameObject).notFoundPath = "Icon/guild/" + (int)info.ID + "-1";
            UISetUITexturePath.Get(IconInfo[info.ID].gameObject).SetPath("Icon/guild/" + vo.Icon);
          }
        }
      }
    }
    lblexpend.text = GetExpand() + "/" + Singleton<StringTableReader>.instance.GetItem("hour_1");
  }

  /// <summary>
  /// Hides the level buttons, shows UpInfo, and tweens the root back toward scale 1 and the home
  /// position BuildPos[0]. Only the "to" values are set here, so each tween starts again from its
  /// current "from" value.
  /// </summary>
  public void LevelBtnHide()
  {
    Utility.Hide(btn_Level);
    Utility.Show(UpInfo, true);
    // Skips the tween while BuildPos has no home key.
    if (BuildPos.ContainsKey(0))
    {
      rootScale.ResetToBeginning();
      rootScale.to = new Vector3(1, 1, 1);
      rootScale.PlayForward();
      rootPosition.ResetToBeginning();
      rootPosition.to = BuildPos[0];
      rootPosition.PlayForward();
    }
  }
  /// <summary>
  /// Both action buttons are hidden first, so a type that is not in the build list or not in
  /// LevelUpInfo leaves them hidden. For a matching building, speed-up is shown while it is
  /// upgrading and upgrade is shown otherwise. Both are grayed when the player lacks
  /// GPT_UP_BUILDING power, and btn_In is grayed only for GBT_SIGN.
  /// </summary>
  private void LevelBtnShow(RALSAVO.GuildBuildType type)
  {
    Utility.Hide(btn_speed);
    Utility.Hide(btn_Up);
    var _builds = Singleton<GuildProxy>.instance.GetGuildUpInfo();
    if (_builds != null)
    {
      foreach (var info in _builds)
      {
        if (info.ID == type && LevelUpInfo.ContainsKey(type))
        {
          if (info.State == RALSAVO.GuildBuildState.GBS_UPGRADING)
          {
            Utility.Show(btn_speed, true);
            Utility.Hide(btn_Up);
          }
          else
          {
            Utility.Hide(btn_speed);
            Utility.Show(btn_Up, true);
          }
          if (!Singleton<GuildProxy>.instance.IsHavePower(RALSAVO.GuildPowerType.GPT_UP_BUILDING, false))
          {
            UIGrayWidget.Get(btn_Up).Gray = true;
            UIGrayWidget.Get(btn_speed).Gray = true;
          }
          else
          {
            UIGrayWidget.Get(btn_speed).Gray = false;
            UIGrayWidget.Get(btn_Up).Gray = false;
          }
          if (type == RALSAVO.GuildBuildType.GBT_SIGN)
          {
            UIGrayWidget.Get(btn_In).Gray = true;
          }
          else
          {
            UIGrayWidget.Get(btn_In).Gray = false;
          }
        }
      }
    }

    // Zooms from scale 1 to scale 2 while moving from home to the building's point.
    if (BuildPos.ContainsKey(type))
    {
      rootScale.ResetToBeginning();
      rootScale.from = new Vector3(1, 1, 1);
      rootScale.to = new Vector3(2, 2, 2);
      rootScale.PlayForward();
      rootPosition.ResetToBeginning();
      rootPosition.from = BuildPos[0];
      rootPosition.to = BuildPos[type];
      rootPosition.PlayForward();
    }
    // The buttons appear only after the coroutine's wait rather than at once, and every click
    // starts another coroutine.
    StartCoroutine(ShowLevelUp());

  }

  /// <summary>
  /// After WaitForRealSecends(1), reverses what LevelBtnHide shows: btn_Level appears and UpInfo is
  /// hidden.
  /// </summary>
  IEnumerator ShowLevelUp()
  {
    yield return new WaitForRealSecends(1);
    Utility.Show(btn_Level, true);
    Utility.Hide(UpInfo);
  }

  /// <summary>
  /// The maps are filled before InitWidgets runs, because Init reads IconInfo. Only the countdowns
  /// for tower, star, shop and troops raise Action_Speed when clicked.
  /// </summary>
  private void Awake()
  {
    LevelUpInfo.Clear();
    LevelUpInfo.Add(RALSAVO.GuildBuildType.GBT_TOWER, StarTowerTime);
    LevelUpInfo.Add(RALSAVO.GuildBuildType.GBT_STAR, StarIslandTime);
    LevelUpInfo.Add(RALSAVO.GuildBuildType.GBT_SHOP, MallTime);
    LevelUpInfo.Add(RALSAVO.GuildBuildType.GBT_TROOPS, TemplarTime);
    LevelUpInfo.Add(RALSAVO.GuildBuildType.GBT_SIGN, SignTime);
    LevelUpInfo.Add(RALSAVO.GuildBuildType.GBT_WORSHIP, WorshipTime);
    // icon6 and icon7 also serve as the Sign and Worship icons in IconInfo, so Init may later
    // replace these fixed paths.
    UISetUITexturePath.Get(icon5.gameObject).SetPath("Icon/guild/5-1", false, true);
    UISetUITexturePath.Get(icon6.gameObject).SetPath("Icon/guild/6-1", false, true);
    UISetUITexturePath.Get(icon7.gameObject).SetPath("Icon/guild/7-1", false, true);

    IconInfo.Add(RALSAVO.GuildBuildType.GBT_TOWER, StarTowerIcon);
    IconInfo.Add(RALSAVO.GuildBuildType.GBT_STAR, StarIslandIcon);
    IconInfo.Add(RALSAVO.GuildBuildType.GBT_SHOP, MallIcon);
    IconInfo.Add(RALSAVO.GuildBuildType.GBT_TROOPS, TemplarIcon);
    IconInfo.Add(RALSAVO.GuildBuildType.GBT_SIGN, icon6);
    IconInfo.Add(RALSAVO.GuildBuildType.GBT_WORSHIP, icon7);

    // Key 0 is the home position read by LevelBtnHide and LevelBtnShow.
    BuildPos.Add(0, new Vector3(-0, -0, 0));
    BuildPos.Add(RALSAVO.GuildBuildType.GBT_TOWER, new Vector3(-26, -211, 0));
    BuildPos.Add(RALSAVO.GuildBuildType.GBT_STAR, new Vector3(-924.46f, 411, 0));
    BuildPos.Add(RALSAVO.GuildBuildType.GBT_SHOP, new Vector3(99, 447, 0));
    BuildPos.Add(RALSAVO.GuildBuildType.GBT_TROOPS, new Vector3(770.29f, -429.6f, 0));
    BuildPos.Add(RALSAVO.GuildBuildType.GBT_SIGN, new Vector3(-961, -211, 0));
    BuildPos.Add(RALSAVO.GuildBuildType.GBT_WORSHIP, new Vector3(1013, 301, 0));

    UIEventListener.Get(StarTowerTime).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Speed != null)
        GuildFacilityPage.Action_Speed(RALSAVO.GuildBuildType.GBT_TOWER);
    };
    UIEventListener.Get(StarIslandTime).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Speed != null)
        GuildFacilityPage.Action_Speed(RALSAVO.GuildBuildType.GBT_STAR);
    };
    UIEventListener.Get(MallTime).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Speed != null)
        GuildFacilityPage.Action_Speed(RALSAVO.GuildBuildType.GBT_SHOP);
    };
    UIEventListener.Get(TemplarTime).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Speed != null)
        GuildFacilityPage.Action_Speed(RALSAVO.GuildBuildType.GBT_TROOPS);
    };

    UIEventListener.Get(m_BuildDetail).onClick += delegate (GameObject go)
    {
      Singleton<SystemProxy>.instance.ShowCommonRule("guild_facility_build");
    };

    UIEventListener.Get(m_TmoneyDetail).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_moneyDetail != null)
        GuildFacilityPage.Action_moneyDetail();
    };

    UIEventListener.Get(StarTower).onClick += delegate (GameObject go)
    {
      ShowlevelUp(RALSAVO.GuildBuildType.GBT_TOWER);
    };
    UIEventListener.Get(Templar).onClick += delegate (GameObject go)
    {
      ShowlevelUp(RALSAVO.GuildBuildType.GBT_TROOPS);
    };
    UIEventListener.Get(Mall).onClick += delegate (GameObject go)
    {
      ShowlevelUp(RALSAVO.GuildBuildType.GBT_SHOP);
    };
    UIEventListener.Get(StarIsland).onClick += delegate (GameObject go)
    {
      ShowlevelUp(RALSAVO.GuildBuildType.GBT_STAR);
    };
    UIEventListener.Get(Sign).onClick += delegate (GameObject go)
    {
      ShowlevelUp(RALSAVO.GuildBuildType.GBT_SIGN);
    };
    UIEventListener.Get(Worship).onClick += delegate (GameObject go)
    {
      ShowlevelUp(RALSAVO.GuildBuildType.GBT_WORSHIP);
    };
    // Each of the three level buttons forwards CurType and then zooms back out.
    UIEventListener.Get(btn_In).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_In != null)
        GuildFacilityPage.Action_In(CurType);
      LevelBtnHide();
    };
    UIEventListener.Get(btn_speed).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Speed != null)
        GuildFacilityPage.Action_Speed(CurType);
      LevelBtnHide();

    };
    UIEventListener.Get(btn_Up).onClick += delegate (GameObject go)
    {
      if (GuildFacilityPage.Action_Up != null)
        GuildFacilityPage.Action_Up(CurType);
      LevelBtnHide();
    };
    InitWidgets();
    SetIcon();
  }
  /// <summary>
  /// CurType is stored first, because the level buttons read it when they are clicked later.
  /// </summary>
  private void ShowlevelUp(RALSAVO.GuildBuildType type)
  {
    CurType = type;
    LevelBtnShow(CurType);
  }
  private void SetIcon()
  {

  }

  private void Start()
  {
  }

  /// <summary>
  /// Runs at most once every two seconds, using server seconds.
  /// </summary>
  private void Update()
  {
    if (Time.time - lastUpdateTime > 2f)
    {
      int GCtime = Singleton<TimeManager>.instance.GetServerSeconds();

      lbldona.text = "" + SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GetAssetValue(RALSAVO.AssetType.AT_GUILD_CONTRIBUTION);
      var _builds = Singleton<GuildProxy>.instance.GetGuildUpInfo();
      if (_builds != null)
      {
        foreach (var info in _builds)
        {
          int level = (int)info.Level;
          var sp = Singleton<GuildTaskTable>.instance.GetItem(info.ID);
          if (sp != null && sp.ContainsKey((uint)level) && LevelUpInfo.ContainsKey(info.ID))
          {
            GuildSpeedVo vo = sp[(uint)level];
            // Remaining time is UpdateEndTime minus the server time. The bar is shown only while
            // that value is positive and the building is upgrading.
            if (info.UpdateEndTime - GCtime > 0 && info.State == RALSAVO.GuildBuildState.GBS_UPGRADING)
            {
              Utility.Show(LevelUpInfo[info.ID].transform.parent.gameObject, true);
              LevelUpInfo[info.ID].transform.Find("value").GetComponent<UILabel>().text = DateTimeUtils.TimeFormat3(info.UpdateEndTime - GCtime);
              // Progress is elapsed time divided by total time; for example, NeedTime 3600 with
              // 900 seconds remaining gives 0.75.
              LevelUpInfo[info.ID].transform.parent.GetComponent<UISlider>().value = (vo.NeedTime - (info.UpdateEndTime - GCtime)) / (float)vo.NeedTime;
            }
            else
            {
              Utility.Hide(LevelUpInfo[info.ID].transform.parent.gameObject);
            }
          }
        }
      }
      lastUpdateTime = Time.time;
    }
  }


}
