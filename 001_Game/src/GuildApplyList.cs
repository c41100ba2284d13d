/*
 * Runs the guild application list as eight recycled rows in a UIWrapContentEx; its buttons only
 * raise static events for a listener to handle. When a row is bound to an index, OnApplyItem
 * caches the row's widgets on first use, maps the index to the row and raises
 * Action_ShowApplyItem, and the listener answers with SetApplyItem. Clicking a row moves the
 * highlight and raises Action_SelectApply. m_SelectedIndex lets SetApplyItem restore the highlight
 * on recycled rows. InitWidgets must run first, because it installs OnApplyItem as the row
 * callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GuildApplyList : MonoBehaviour
{
    public GameObject m_Refresh;
    public GameObject m_RejectAll;
    public GameObject m_ArgeeAll;
    public GameObject m_GuildSet;
    public GameObject[] m_Titles;

    public UIWrapContentEx m_ApplyList;

    public GameObject m_ApplyItemPrefab;

    bool m_inited;

    //都在这里发起事件把。

    public static event Action Action_Refresh;
    public static event Action<long> Action_RejectAll;
    public static event Action Action_GuildSet;
    public static event Action<int, int> Action_ShowApplyItem;
    public static event Action<int, Vector3> Action_SelectApply;
    public static event Action<int> Action_PassApply;

    int m_SelectedIndex = -1;


    public void InitWidgets()
    {
        // Guarded so a second call does not add each button handler again, which would raise every
        // event twice per click.
        if (m_inited)
            return;
        UIEventListener.Get(m_Refresh).onClick += (go) => { Action_Refresh(); }; 
        // Reject-all sends 0 and agree-all sends -1 through the same events the per-row buttons
        // use with a role ID and a row index.
        UIEventListener.Get(m_RejectAll).onClick += (go) => { Action_RejectAll(0); };
        UIEventListener.Get(m_ArgeeAll).onClick += (go) => { Action_PassApply(-1); };
        UIEventListener.Get(m_GuildSet).onClick += (go) =>
        {
            Action_GuildSet();
        };

        // Builds the pool: the prefab itself is row 0, and seven inactive clones are added under
        // the same parent with its local scale.
        for (int i = 0; i < 8; ++i)
        {
            GameObject item = null;
            if (i == 0)
                item = m_ApplyItemPrefab;
            else
            {
                item = NGUITools.AddChild(m_ApplyItemPrefab.transform.parent.gameObject, m_ApplyItemPrefab);
                item.gameObject.transform.localScale = m_ApplyItemPrefab.transform.localScale;
                item.gameObject.SetActive(false);
            }
        }

        m_ApplyList.onInitializeItem = OnApplyItem;
        m_ApplyList.SortBasedOnScrollMovement();

        m_inited = true;
    }

    //-------------------------------
    public void SetApplysSize(int iCount, bool isReset = true)
    {
        m_ApplyList.ResetContent(iCount, isReset);
    }


    /// <summary>
    /// Cached widgets of one row, so refills need no repeated Find calls. index is the list index
    /// the row shows now.
    /// </summary>
    class ApplyItem
    {
        public UISprite rootBG;
        public UILabel time;
        public UISprite gener;
        public UITexture photo;
        public UILabel id;
        public UILabel level;

        public UISprite agree;
        public UISprite result;
        public UILabel agreeValue;
        public UILabel resultValue;

        public string orignalBG;

        public int index;
    }

    Dictionary<GameObject, ApplyItem> m_ApplyItems = new Dictionary<GameObject, ApplyItem>();
    /// <summary>
    /// Maps a list index to the row last bound to it. Entries are overwritten but never removed, so
    /// an old index can still point to a row now showing another index.
    /// </summary>
    Dictionary<int, GameObject> m_ApplyItemIndexs = new Dictionary<int, GameObject>();

    void ClickedApplyItem(GameObject go)
    {
        // Undoes the old highlight, if the stored index still maps to a cached row, by restoring
        // the first-seen sprite and label style 0.
        if (m_ApplyItemIndexs.ContainsKey(m_SelectedIndex) && m_ApplyItems.ContainsKey(m_ApplyItemIndexs[m_SelectedIndex]))
        {
            ApplyItem cur = m_ApplyItems[m_ApplyItemIndexs[m_SelectedIndex]];
            cur.rootBG.spriteName = cur.orignalBG;
            cur.time.CopyStyleToLabel(cur.time.transform.GetComponent<UILabelStyles>().styles[0]);
            cur.level.CopyStyleToLabel(cur.level.transform.GetComponent<UILabelStyles>().styles[0]);
            cur.id.CopyStyleToLabel(cur.id.transform.GetComponent<UILabelStyles>().styles[0]);
        }

        if (m_ApplyItems.ContainsKey(go))
        {
            ApplyItem cur = m_ApplyItems[go];
            cur.rootBG.spriteName = "leftselectbg";
            cur.time.CopyStyleToLabel(cur.time.transform.GetComponent<UILabelStyles>().styles[1]);
            cur.level.CopyStyleToLabel(cur.level.transform.GetComponent<UILabelStyles>().styles[1]);
            cur.id.CopyStyleToLabel(cur.id.transform.GetComponent<UILabelStyles>().styles[1]);

            m_SelectedIndex = cur.index;

            if (Action_SelectApply != null)
            {
                Vector3 pos = UICamera.mainCamera.ScreenToWorldPoint(Input.mousePosition);
                Action_SelectApply(m_SelectedIndex, pos);
                UserData userData = go.GetComponent<UserData>();
                if (userData == null)
                    return;
                // The root's UserData holds the role ID as a boxed long, matching this cast. The
                // info is shown only when an Action_SelectApply listener exists.
                RoleManager.instance.ShowSimplePlayerInfo((long)userData.obj, RALSAVO.SourceChannel.SOURCE_CHANNEL_GUILD_MEMBER);
            }
        }
    }

    /// <summary>
    /// Called once per row, since Add throws for a row already present. A missing child path makes
    /// GetComponent throw.
    /// </summary>
    void InitApplyItem(GameObject go)
    {
        ApplyItem item = new ApplyItem();
        item.rootBG = go.transform.GetComponent<UISprite>();
        item.time = go.transform.Find("intime").GetComponent<UILabel>();
        item.agree = go.transform.Find("agree").GetComponent<UISprite>();
        item.result = go.transform.Find("result").GetComponent<UISprite>();
        item.orignalBG = item.rootBG.spriteName;
        item.agreeValue = go.transform.Find("agree/value").GetComponent<UILabel>();
        item.resultValue = go.transform.Find("result/value").GetComponent<UILabel>();

        item.id = go.transform.Find("info/RoleName").GetComponent<UILabel>();
        item.level = go.transform.Find("info/Desc").GetComponent<UILabel>();
        item.photo = go.transform.Find("info/photoBg/Photo").GetComponent<UITexture>();
        item.gener = go.transform.Find("info/Gender").GetComponent<UISprite>();
        UIEventListener.Get(item.rootBG.gameObject).onClick += ClickedApplyItem;
        // The agree button sends the row index, unboxed as int to match the int stored in
        // SetApplyItem.
        UIEventListener.Get(item.agree.gameObject).onClick += (go1) =>
        {
            UserData userData = go1.GetComponent<UserData>();
            if (userData == null)
                return;
            Action_PassApply((int)userData.obj);
        };
        // The reject button sends the role ID, which must be boxed as a long, as SetApplyItem
        // stores it, or the unboxing throws.
        UIEventListener.Get(item.result.gameObject).onClick += (go1) =>
        {
            UserData userData = go1.GetComponent<UserData>();
            if (userData == null)
                return;
            Action_RejectAll((long)userData.obj);
        };

        m_ApplyItems.Add(go, item);
    }

    void OnApplyItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (null == go)
            return;

        int lastIndex = -1;

        if (!m_ApplyItems.ContainsKey(go))
        {
            InitApplyItem(go);
        }
        else
        {
            lastIndex = m_ApplyItems[go].index;
        }

        // Example: a row that showed 3 and is rebound to 11 gives lastIndex 3 and maps 11 to the
        // row, then Action_ShowApplyItem(11, 3) is raised. The entry for 3 still refers to the
        // row.
        m_ApplyItemIndexs[wrapIndex] = go;
        m_ApplyItems[go].index = wrapIndex;

        Action_ShowApplyItem(wrapIndex, lastIndex);
    }


    public void SetApplyItem(int iIndex, RALSAVO.RolePublicInfo roleinfo, string level, string intime, string id, string value)
    {
        // Does nothing if the index was never bound to a row.
        if (false == m_ApplyItemIndexs.ContainsKey(iIndex))
            return;

        if (false == m_ApplyItems.ContainsKey(m_ApplyItemIndexs[iIndex]))
            return;

        ApplyItem cur = m_ApplyItems[m_ApplyItemIndexs[iIndex]];

        NGUIUtil.SetRoleName(cur.id, roleinfo.nRoleID);
        cur.level.text = "Lv." + level;
        cur.time.text = intime;

        // Both labels start hidden. A value equal to string-table entry guildproxy_10 shows in the
        // agree label, and one equal to guildproxy_11 shows in the result label. Any other value
        // is stored in the result label but stays hidden.
        cur.resultValue.enabled = false;
        cur.agreeValue.enabled = false;


        if (StringTableReader.instance.GetItem("guildproxy_10") == value)
        {
            cur.agreeValue.text = value;
            cur.agreeValue.enabled = true;
        }
        else if (StringTableReader.instance.GetItem("guildproxy_11") == value)
        {
            cur.resultValue.text = value;
            cur.resultValue.enabled = true;
        }
        else
        {
            cur.resultValue.text = value;
        }

        // The agree and reject buttons appear only while value is empty.
        cur.agree.enabled =(value == string.Empty);
        cur.result.enabled = (value == string.Empty);

        // Any other gender leaves the sprite from the row's previous use.
        if (roleinfo.gender == RALSAVO.Gender.GENDER_WOMAN)
        {
            cur.gener.spriteName = "girl";
        }else if (roleinfo.gender == RALSAVO.Gender.GENDER_MAN)
        {
            cur.gener.spriteName = "boy";
        }

        NGUIUtil.SetRolePhotoIcon(cur.photo, roleinfo.nRoleID);

        // The boxed types must match the casts in the click handlers: int for the agree index, and
        // long for the role IDs.
        UserData.Get(cur.agree.gameObject).obj = iIndex;
        UserData.Get(cur.result.gameObject).obj = (long)roleinfo.nRoleID;
        UserData.Get(cur.rootBG.gameObject).obj = (long)roleinfo.nRoleID;

        // Rows are recycled, so the highlight is reapplied from m_SelectedIndex on every fill.
        if (m_SelectedIndex == iIndex)
        {
            cur.rootBG.spriteName = "leftselectbg";
            cur.time.CopyStyleToLabel(cur.time.transform.GetComponent<UILabelStyles>().styles[1]);
            cur.level.CopyStyleToLabel(cur.level.transform.GetComponent<UILabelStyles>().styles[1]);
            cur.id.CopyStyleToLabel(cur.id.transform.GetComponent<UILabelStyles>().styles[1]);
        }
        else
        {
            cur.rootBG.spriteName = cur.orignalBG;
            cur.time.CopyStyleToLabel(cur.time.transform.GetComponent<UILabelStyles>().styles[0]);
            cur.level.CopyStyleToLabel(cur.level.transform.GetComponent<UILabelStyles>().styles[0]);
            cur.id.CopyStyleToLabel(cur.id.transform.GetComponent<UILabelStyles>().styles[0]);
        }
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
