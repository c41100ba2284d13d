/*
 * Fills a guild info header and a recycled member list, and forwards clicks on it through static
 * events. InitWidgets tags each sort title with its sort type and column index. When the list
 * binds a row, the page records which row shows which data index and raises Action_ShowMemberItem.
 * The subscriber answers by calling SetMemberItem, which ignores indexes that row no longer shows.
 * SetSortTagSnap places the sort arrow beside the chosen title.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuildInfoPage : MonoBehaviour
{
  public UITexture m_Icon;
  public UILabel m_NameX;
  public UILabel m_Level;
  public UILabel m_Id;
  public UILabel m_Leader;
  public UILabel m_Trainee;
  public UILabel m_Member;
  public UILabel m_Decl;
  public GameObject m_EditDecl;
  public GameObject m_GuildBrief;
  public GameObject m_TraineeDetail;
  public UILabel m_OnlineCount;
  /// <summary>
  /// Matched by position to types, so InitWidgets throws IndexOutOfRangeException if there are more
  /// than four titles.
  /// </summary>
  public GameObject[] m_Titles;
  public GameObject m_SortTag;
  public UIWrapContentEx m_MemberList;

  class MemberItem
  {
    public UISprite rootBG;
    public UILabel name;
    public UILabel level;
    public UILabel profession;
    public UILabel history;
    public int index;
  };

  /// <summary>
  /// Sort type for each title column, in the same order as m_Titles.
  /// </summary>
  private MemberSortType[] types = new MemberSortType[]
    {
      MemberSortType.Name,
      MemberSortType.Level,
      MemberSortType.Profession,
      MemberSortType.History,
    };

  public static event System.Action<int, int> Action_ShowMemberItem;
  public static event System.Action<MemberSortType, int> Action_SortTitle;
  public static event System.Action Action_EditDecl;
  public static event System.Action Action_GuildBrief;
  public static event System.Action Action_TraineeDetail;

  /// <summary>
  /// Cached label set for each row object, built the first time the list binds that row.
  /// </summary>
  Dictionary<GameObject, MemberItem> m_MemberItems = new Dictionary<GameObject, MemberItem>();
  /// <summary>
  /// Row object last given each data index.
  /// </summary>
  Dictionary<int, GameObject> m_MemberItemIndexs = new Dictionary<int, GameObject>();

  public void InitWidgets()
  {
    m_MemberList.onInitializeItem = OnMemberItem;
    for (int i = 0; i < m_Titles.Length; i++)
    {
      UserData.Get(m_Titles[i]).datas["type"] = types[i];
      UserData.Get(m_Titles[i]).datas["index"] = i;
      // The click handler reads type and index back from UserData rather than capturing i. The
      // events in this method are raised without a null check, so each needs a subscriber before
      // it is clicked.
      UIEventListener.Get(m_Titles[i]).onClick += delegate (GameObject go)
      {
        MemberSortType type = (MemberSortType)UserData.Get(go).datas["type"];
        int index = (int)UserData.Get(go).datas["index"];
        Action_SortTitle(type, index);
      };
    }

    UIEventListener.Get(m_EditDecl).onClick += delegate (GameObject go)
    {
      Action_EditDecl();
    };

    UIEventListener.Get(m_GuildBrief).onClick += delegate (GameObject go)
    {
      Action_GuildBrief();
    };
    UIEventListener.Get(m_TraineeDetail).onClick += delegate (GameObject go)
    {
      Action_TraineeDetail();
    };

  }

  public void SetGuildIcon(int index)
  {
    UISetUITexturePath.Get(m_Icon.gameObject).SetPath("Icon/guild/" + index.ToString(), false);
  }

  public void SetInfoContent(string name, string level,
    string id, long leader, string trainee, string member, string decl)
  {
    m_NameX.text = name;
    m_Level.text = level;
    m_Id.text = id;
    NGUIUtil.SetRoleName(m_Leader, leader, string.Empty, false);
    m_Trainee.text = trainee;
    m_Member.text = member;
    m_Decl.text = decl;
  }

  /// <summary>
  /// An index outside m_Titles is ignored. The arrow's x is the title's x plus half its integer
  /// width plus 5, so a title at x 100 with width 81 gives 145. The arrow turns 180 degrees when
  /// ascending.
  /// </summary>
  public void SetSortTagSnap(MemberSortType eType, int index, bool bAscending)
  {
    int i = (int)index;
    if (i < 0 || i >= m_Titles.Length)
    {
      return;
    }

    UILabel itemBtn = m_Titles[i].GetComponent<UILabel>();
    m_SortTag.transform.localPosition = new Vector3(itemBtn.transform.localPosition.x
      + itemBtn.width / 2 + 5, itemBtn.transform.localPosition.y, itemBtn.transform.localPosition.z);
    m_SortTag.transform.localRotation = Quaternion.Euler(0, 0, bAscending ? 180 : 0);
  }

  public void RefreshMembers(int iCount)
  {
    m_MemberList.ResetContent(iCount, true, false);
  }

  /// <summary>
  /// Expects child objects named "id", "level", "post" and "wealth", each with a UILabel, and
  /// throws on a duplicate row.
  /// </summary>
  void InitMemberItem(GameObject go)
  {
    MemberItem item = new MemberItem();
    item.rootBG = go.transform.GetComponent<UISprite>();
    item.name = go.transform.Find("id").GetComponent<UILabel>();
    item.level = go.transform.Find("level").GetComponent<UILabel>();
    item.profession = go.transform.Find("post").GetComponent<UILabel>();
    item.history = go.transform.Find("wealth").GetComponent<UILabel>();
    m_MemberItems.Add(go, item);
  }

  /// <summary>
  /// oldIndex is -1 when a row is bound for the first time; otherwise it is the index the row
  /// showed before.
  /// </summary>
  void OnMemberItem(GameObject go, int realIndex, int rowIndex)
  {
    if (go == null)
    {
      return;
    }

    int oldIndex = -1;
    if (!m_MemberItems.ContainsKey(go))
    {
      InitMemberItem(go);
    }
    else
    {
      oldIndex = m_MemberItems[go].index;
    }

    // The index-to-row map keeps stale entries for recycled rows; SetMemberItem skips entries whose
    // row now shows another index.
    m_MemberItemIndexs[realIndex] = go;
    m_MemberItems[go].index = realIndex;
    Action_ShowMemberItem(realIndex, oldIndex);
  }

  /// <summary>
  /// Writes the data only when the row last mapped to iIndex still shows iIndex; otherwise the call
  /// is ignored.
  /// </summary>
  public void SetMemberItem(int iIndex, long name, string level, string profession,
    string history, Color color)
  {
    if (!m_MemberItemIndexs.ContainsKey(iIndex))
    {
      return;
    }

    if (!m_MemberItems.ContainsKey(m_MemberItemIndexs[iIndex]))
    {
      return;
    }
    MemberItem item = m_MemberItems[m_MemberItemIndexs[iIndex]];
    if (item.index != iIndex)
    {
      return;
    }
    NGUIUtil.SetRoleName(item.name, name, string.Empty, false);
    item.level.text = level;
    item.profession.text = profession;
    item.history.text = history;

    // The player's own row uses "mynamebg". Other rows alternate backgrounds by index: odd indexes
    // use "bg_2_9" and even ones "bg_3_9".
    if (name == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
    {
      item.rootBG.spriteName = "mynamebg";
    }
    else
    {
      item.rootBG.spriteName = iIndex % 2 == 1 ? "bg_2_9" : "bg_3_9";
    }

    item.name.color = color;
    item.level.color = color;
    item.profession.color = color;
    item.history.color = color;
  }

  public void SetOnlineCount(string count)
  {
    m_OnlineCount.text = count;
  }

  void Awake()
  {

  }

  void Start()
  {
  }

  void Update()
  {

  }
}
