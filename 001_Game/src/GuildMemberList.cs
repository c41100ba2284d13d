/*
 * Runs a guild member roster panel on a recycling wrap list, and reports clicks, sort-header
 * presses, row display requests and row selection through static events, leaving the data to
 * subscribers. InitWidgets wires the buttons once, builds a pool of row objects and hooks
 * OnMemberItem. Each row the list fills is bound lazily into a MemberItem and announced through
 * Action_ShowMemberItem, and a subscriber answers by calling SetMemberItem. Two dictionaries link
 * row objects to cached widgets and data indexes to row objects. m_SelectedIndex keeps the
 * highlight on a data index while rows are reused. Label style 0 marks selected, 1 normal and 2
 * the player's own row.
 */
using sdolib;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuildMemberList : BaseDialogPanel
{
    /// <summary>
    /// Static events, so subscribers hear the same event from whichever panel instance raises it.
    /// </summary>
    public static event Action Action_Leave;
    public static event Action Action_Disband;
    public static event Action Action_Lobby;
    public static event Action Action_PanelDesc;
    public static event Action Action_GroupMsg;
    public static event Action<MemberSortType> Action_SortTitle;
    /// <summary>
    /// Arguments are the data index the row now shows and the index it showed before, or -1 when
    /// the row object is bound for the first time.
    /// </summary>
    public static event Action<int, int> Action_ShowMemberItem;
    /// <summary>
    /// Arguments are the selected row's data index and the mouse screen position at the click.
    /// </summary>
    public static event Action<int, Vector3> Action_SelectMember;
    public GameObject m_Leave;
    public GameObject m_Disband;
    public GameObject m_Lobby;
    public GameObject m_PanelDesc;
    public GameObject m_GroupMsg;
    public GameObject[] m_Titles;
    public GameObject m_SortTag;
    public UIWrapContentEx m_MemberList;
    public Camera m_Camera;
    public GameObject m_MemberItemPrefab;
    /// <summary>
    /// Guards InitWidgets; the handlers are added with +=, so a second pass would stack duplicate
    /// handlers on every button.
    /// </summary>
    private bool m_inited;
    /// <summary>
    /// Holds a data index rather than a row object, so the highlight follows the data when pooled
    /// rows are reused; -1 means nothing is selected.
    /// </summary>
    private int m_SelectedIndex = -1;
    /// <summary>
    /// Row object to its cached widgets, filled by InitMemberItem the first time the wrap list
    /// hands over that object.
    /// </summary>
    private Dictionary<GameObject, MemberItem> m_MemberItems = new Dictionary<GameObject, MemberItem>();
    /// <summary>
    /// Data index to the row object last bound to it; entries are overwritten but never removed, so
    /// SetMemberItem compares MemberItem.index to spot rows that have since moved on.
    /// </summary>
    private Dictionary<int, GameObject> m_MemberItemIndexs = new Dictionary<int, GameObject>();

    public void InitWidgets()
    {
        if (!this.m_inited)
        {
            UIEventListener.Get(this.m_Leave).onClick += delegate (GameObject go) {
                GuildMemberList.Action_Leave();
            };
            UIEventListener.Get(this.m_Disband).onClick += delegate (GameObject go) {
                GuildMemberList.Action_Disband();
            };
            UIEventListener.Get(this.m_Lobby).onClick += delegate (GameObject go) {
                GuildMemberList.Action_Lobby();
            };
            UIEventListener.Get(this.m_PanelDesc).onClick += delegate (GameObject go) {
                GuildMemberList.Action_PanelDesc();
            };
            UIEventListener.Get(this.m_GroupMsg).onClick += delegate (GameObject go) {
                // Raises Action_GroupMsg only when the player holds at least one of the given
                // item; otherwise it opens the purchase panel for that same item ID.
                if (ItemProxy.instance.GetItemCountByItemID(0x6d4, 0) > 0)
                {
                    GuildMemberList.Action_GroupMsg();
                }
                else
                {
                    ItemTipsProxy.instance.ItemBuyItemPanel(0x6d4, null, false);
                }
            };
            for (int i = 0; i < this.m_Titles.Length; i++)
            {
                // Each header stores its array position as a MemberSortType, so m_Titles must be
                // ordered like the enum; the handler reads the value back from the clicked object
                // instead of capturing the loop variable.
                UserData.Get(this.m_Titles[i]).obj = (MemberSortType) i;
                UIEventListener.Get(this.m_Titles[i]).onClick += delegate (GameObject go) {
                    GuildMemberList.Action_SortTitle((MemberSortType) UserData.Get(go).obj);
                };
            }
            // Builds a pool of seven rows: the prefab itself is row 0, and six clones are added
            // under its parent with the same scale and left inactive.
            for (int j = 0; j < 7; j++)
            {
                GameObject item = null;
                if (j == 0)
                {
                    item = this.m_MemberItemPrefab;
                }
                else
                {
                    item = NGUITools.AddChild(this.m_MemberItemPrefab.transform.parent.gameObject, this.m_MemberItemPrefab);
                    item.gameObject.transform.localScale = this.m_MemberItemPrefab.transform.localScale;
                    item.gameObject.SetActive(false);
                }
            }
            // Every row the list fills passes through OnMemberItem, which binds widgets on first
            // sight and asks subscribers for data.
            this.m_MemberList.onInitializeItem = new UIWrapContentEx.OnInitializeItem(this.OnMemberItem);
            this.m_MemberList.SortBasedOnScrollMovement();
            this.m_inited = true;
        }
    }

    /// <summary>
    /// Clicking the player's own row, found by comparing its name label to the role name, does
    /// nothing. Otherwise the previous selection gets its background and labels restored: style 2
    /// and "mybg" if it is the player's row, or style 1 and its original background if not. The
    /// clicked row then gets style 0 and "leftselectbg", and Action_SelectMember fires with its
    /// data index.
    /// </summary>
    private void ClickedMemberItem(GameObject go)
    {
        if (this.m_MemberItems.ContainsKey(go))
        {
            MemberItem item = this.m_MemberItems[go];
            if (item.id.text == RoleManager.instance.RoleName)
            {
                return;
            }
        }
        MemberItem item2 = null;
        // The previous selection is reached through the index map; when no row is mapped to that
        // index, no restyling happens here and SetMemberItem repaints it when it is shown again.
        if (this.m_MemberItemIndexs.ContainsKey(this.m_SelectedIndex) && this.m_MemberItems.ContainsKey(this.m_MemberItemIndexs[this.m_SelectedIndex]))
        {
            item2 = this.m_MemberItems[this.m_MemberItemIndexs[this.m_SelectedIndex]];
            if (item2.id.text == RoleManager.instance.RoleName)
            {
                item2.rootBG.spriteName = "mybg";
                UILabelStyles.CopyStyleToLabel(item2.profession, item2.profession.transform.GetComponent<UILabelStyles>().styles[2]);
                UILabelStyles.CopyStyleToLabel(item2.week, item2.week.transform.GetComponent<UILabelStyles>().styles[2]);
                UILabelStyles.CopyStyleToLabel(item2.history, item2.history.transform.GetComponent<UILabelStyles>().styles[2]);
                UILabelStyles.CopyStyleToLabel(item2.time, item2.time.transform.GetComponent<UILabelStyles>().styles[2]);
                UILabelStyles.CopyStyleToLabel(item2.offline, item2.offline.transform.GetComponent<UILabelStyles>().styles[2]);
                UILabelStyles.CopyStyleToLabel(item2.level, item2.level.transform.GetComponent<UILabelStyles>().styles[2]);
                UILabelStyles.CopyStyleToLabel(item2.id, item2.id.transform.GetComponent<UILabelStyles>().styles[2]);
            }
            else
            {
                item2.rootBG.spriteName = item2.orignalBG;
                UILabelStyles.CopyStyleToLabel(item2.profession, item2.profession.transform.GetComponent<UILabelStyles>().styles[1]);
                UILabelStyles.CopyStyleToLabel(item2.week, item2.week.transform.GetComponent<UILabelStyles>().styles[1]);
                UILabelStyles.CopyStyleToLabel(item2.history, item2.history.transform.GetComponent<UILabelStyles>().styles[1]);
                UILabelStyles.CopyStyleToLabel(item2.time, item2.time.transform.GetComponent<UILabelStyles>().styles[1]);
                UILabelStyles.CopyStyleToLabel(item2.offline, item2.offline.transform.GetComponent<UILabelStyles>().styles[1]);
                UILabelStyles.CopyStyleToLabel(item2.level, item2.level.transform.GetComponent<UILabelStyles>().styles[1]);
                UILabelStyles.CopyStyleToLabel(item2.id, item2.id.transform.GetComponent<UILabelStyles>().styles[1]);
            }
        }
        if (this.m_MemberItems.ContainsKey(go))
        {
            MemberItem item3 = this.m_MemberItems[go];
            item3.rootBG.spriteName = "leftselectbg";
            UILabelStyles.CopyStyleToLabel(item3.profession, item3.profession.transform.GetComponent<UILabelStyles>().styles[0]);
            UILabelStyles.CopyStyleToLabel(item3.week, item3.week.transform.GetComponent<UILabelStyles>().styles[0]);
            UILabelStyles.CopyStyleToLabel(item3.history, item3.history.transform.GetComponent<UILabelStyles>().styles[0]);
            UILabelStyles.CopyStyleToLabel(item3.time, item3.time.transform.GetComponent<UILabelStyles>().styles[0]);
            UILabelStyles.CopyStyleToLabel(item3.offline, item3.offline.transform.GetComponent<UILabelStyles>().styles[0]);
            UILabelStyles.CopyStyleToLabel(item3.level, item3.level.transform.GetComponent<UILabelStyles>().styles[0]);
            UILabelStyles.CopyStyleToLabel(item3.id, item3.id.transform.GetComponent<UILabelStyles>().styles[0]);
            // Stores the data index, not the object, so the selection survives the row object
            // being reused.
            this.m_SelectedIndex = item3.index;
            if (Action_SelectMember != null)
            {
                Action_SelectMember(this.m_SelectedIndex, Input.mousePosition);
            }
        }
    }

    /// <summary>
    /// The row hierarchy must contain every child path named here, or GetComponent is called on a
    /// null Transform. The click listener is attached to the root sprite's object, and Add throws
    /// on a repeated key, which OnMemberItem prevents with its ContainsKey check.
    /// </summary>
    private void InitMemberItem(GameObject go)
    {
        MemberItem item = new MemberItem {
            rootBG = go.transform.GetComponent<UISprite>(),
            profession = go.transform.Find("profession").GetComponent<UILabel>(),
            week = go.transform.Find("week").GetComponent<UILabel>(),
            now = go.transform.Find("now").GetComponent<UILabel>(),
            history = go.transform.Find("history").GetComponent<UILabel>(),
            time = go.transform.Find("time").GetComponent<UILabel>(),
            offline = go.transform.Find("offline").GetComponent<UILabel>(),
            orignalBG = "leftbg",
            id = go.transform.Find("info/RoleName").GetComponent<UILabel>(),
            level = go.transform.Find("info/Desc").GetComponent<UILabel>(),
            photo = go.transform.Find("info/photoBg/Photo").GetComponent<UITexture>(),
            gener = go.transform.Find("info/Gender").GetComponent<UISprite>()
        };
        UIEventListener.Get(item.rootBG.gameObject).onClick += new UIEventListener.VoidDelegate(this.ClickedMemberItem);
        this.m_MemberItems.Add(go, item);
    }

    /// <summary>
    /// Null objects are ignored. For a known row, its old index is read before being overwritten.
    /// For example, a row that showed index 3 and is now reused for index 10 raises (10, 3), while
    /// a newly bound row raises (10, -1).
    /// </summary>
    private void OnMemberItem(GameObject go, int realIndex, int rowIndex)
    {
        if (!(go == null))
        {
            int iIndex = -1;
            if (!this.m_MemberItems.ContainsKey(go))
            {
                this.InitMemberItem(go);
            }
            else
            {
                iIndex = this.m_MemberItems[go].index;
            }
            // Both maps are updated before the event, so a subscriber that calls SetMemberItem at
            // once finds this row bound to realIndex.
            this.m_MemberItemIndexs[realIndex] = go;
            this.m_MemberItems[go].index = realIndex;
            Action_ShowMemberItem(realIndex, iIndex);
        }
    }

    /// <summary>
    /// Shows the disband button when member info is missing or the player's post is master. The
    /// label is reset to the DisbandGuild1 text unless guild info exists with state 1, and Update
    /// keeps it current after that.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        if ((GuildProxy.instance.m_MemberInfo == null) || (GuildProxy.instance.m_MemberInfo.postIndex == RALSAVO.GuildPostType.enmGuildPostType_Master))
        {
            this.m_Disband.SetActive(true);
        }
        else
        {
            this.m_Disband.SetActive(false);
        }
        if (!((GuildProxy.instance.myGuildInfo != null) && (GuildProxy.instance.myGuildInfo.guildState == 1)))
        {
            this.m_Disband.transform.Find("value").GetComponent<UILabel>().text = StringTableReader.instance.GetItem("DisbandGuild1");
        }
    }

    /// <summary>
    /// Clears the selection before the list rebuilds, so no old data index stays highlighted on new
    /// content.
    /// </summary>
    public void ResetMembers(int iCount, bool isReset = true)
    {
        this.m_SelectedIndex = -1;
        this.m_MemberList.ResetContent(iCount, isReset, false);
    }

    /// <summary>
    /// Writes only when the row mapped to iIndex still reports iIndex, so data arriving after a row
    /// has scrolled to other data is dropped. The own role ID takes precedence over selection: an
    /// own row at index 4 with m_SelectedIndex 4 still gets style 2 and "mybg". Gender values other
    /// than female or male leave the sprite unchanged.
    /// </summary>
    public void SetMemberItem(int iIndex, RALSAVO.RolePublicInfo roleinfo, string level, string profession, string week, string now, string history, string time, string offline, Color color)
    {
        if (this.m_MemberItemIndexs.ContainsKey(iIndex) && this.m_MemberItems.ContainsKey(this.m_MemberItemIndexs[iIndex]) && this.m_MemberItems[this.m_MemberItemIndexs[iIndex]].index == iIndex)
        {
            MemberItem item = this.m_MemberItems[this.m_MemberItemIndexs[iIndex]];
            NGUIUtil.SetRoleName(item.id, roleinfo.nRoleID, string.Empty, false);
            item.level.text = "Lv." + level;
            item.profession.text = profession;
            item.week.text = week;
            item.now.text = now;
            item.history.text = history;
            item.time.text = time;
            item.offline.text = offline;
            if (roleinfo.gender == RALSAVO.Gender.Gender_Female)
            {
                item.gener.spriteName = "girl";
            }
            else if (roleinfo.gender == RALSAVO.Gender.Gender_Male)
            {
                item.gener.spriteName = "boy";
            }
            NGUIUtil.SetRolePhotoIcon(item.photo, roleinfo.nRoleID, true);
            int iInvoke = 0;
            if (roleinfo.nRoleID == RoleManager.instance.RoleId)
            {
                item.rootBG.spriteName = "mybg";
                iInvoke = 2;
            }
            else if (this.m_SelectedIndex == iIndex)
            {
                item.rootBG.spriteName = "leftselectbg";
                iInvoke = 0;
            }
            else
            {
                item.rootBG.spriteName = item.orignalBG;
                iInvoke = 1;
            }
            UILabelStyles.CopyStyleToLabel(item.profession, item.profession.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
            UILabelStyles.CopyStyleToLabel(item.week, item.week.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
            UILabelStyles.CopyStyleToLabel(item.history, item.history.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
            UILabelStyles.CopyStyleToLabel(item.time, item.time.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
            UILabelStyles.CopyStyleToLabel(item.offline, item.offline.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
            UILabelStyles.CopyStyleToLabel(item.level, item.level.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
            UILabelStyles.CopyStyleToLabel(item.id, item.id.transform.GetComponent<UILabelStyles>().styles[iInvoke]);
        }
    }

    /// <summary>
    /// Places the sort tag to the right of the header label, at x plus half the width plus 5; a
    /// header at x 100 that is 80 wide puts the tag at 145. The tag turns 180 degrees for ascending
    /// and 0 for descending, and sort types outside the header array are ignored.
    /// </summary>
    public void SetSortTagSnap(MemberSortType eType, bool bAscending)
    {
        int index = (int) eType;
        if ((index >= 0) && (index < this.m_Titles.Length))
        {
            UILabel component = this.m_Titles[index].GetComponent<UILabel>();
            this.m_SortTag.transform.localPosition = new Vector3(component.transform.localPosition.x + ((component.width / 2) + 5f), component.transform.localPosition.y, component.transform.localPosition.z);
            this.m_SortTag.transform.localRotation = Quaternion.Euler(0f, 0f, bAscending ? ((float) 180) : ((float) 0));
        }
    }

    /// <summary>
    /// Runs every frame while guild info exists. In state 1 it shows a countdown of
    /// nLastDisbandTime plus a fixed offset minus server seconds, clamped at zero. If that deadline
    /// is 90 seconds away, 90 is formatted; once it has passed, 0 is shown.
    /// </summary>
    private void Update()
    {
        if (GuildProxy.instance.myGuildInfo != null)
        {
            if (GuildProxy.instance.myGuildInfo.guildState == 1)
            {
                int num = (GuildProxy.instance.myGuildInfo.nLastDisbandTime + 0x15180) - TimeManager.instance.GetServerSeconds();
                this.m_Disband.transform.Find("value").GetComponent<UILabel>().text = string.Format(StringTableReader.instance.GetItem("DisbandGuild2"), DateTimeUtils.TimeFormat4((num <= 0) ? 0 : num));
            }
            else
            {
                this.m_Disband.transform.Find("value").GetComponent<UILabel>().text = StringTableReader.instance.GetItem("DisbandGuild1");
            }
        }
    }

    /// <summary>
    /// Cached widget references for one pooled row, plus the data index that row currently shows.
    /// </summary>
    private class MemberItem
    {
        public UISprite rootBG;
        public UILabel profession;
        public UILabel week;
        public UILabel now;
        public UILabel history;
        public UILabel time;
        public UILabel offline;
        /// <summary>
        /// Set by OnMemberItem each time the row is rebound; used to detect rows that moved on to
        /// other data.
        /// </summary>
        public int index;
        public string orignalBG;
        public UISprite gener;
        public UITexture photo;
        public UILabel id;
        public UILabel level;
    }
}
