/*
 * Drives a collapsible panel that shows attribute numbers and a scrolling row of skill icons.
 * Clicking the arrow plays the tweens, flips the shown state and passes the new state to
 * Action_Toggle. Awake collects the attribute labels and builds seven reusable skill slots. The
 * wrap list then calls OnSkillItem to bind a data index to a slot and raises Action_ShowSkillItem,
 * so the listener can fill that index through SetSkillItem. SetSkillItem stores skillId and level
 * on the icon, and the slot's tooltip handler reads them back.
 */
using UnityEngine;
using System.Collections.Generic;
public class ItemQuickAttr : MonoBehaviour
{
    #region member var

    public System.Action<bool> Action_Toggle;
    public System.Action<AttrQuickPage> Action_AttrQuickPage;
    public System.Action<int, int> Action_ShowSkillItem;
    public System.Action<Transform, int, int, bool> Action_SkillTips;

    public GameObject m_AttrRoot;
    public GameObject m_Arrow;
    /// <summary>
    /// Starts hidden. Toggle plays both tweens toward the opposite of this value before flipping
    /// it.
    /// </summary>
    bool m_Show = false;
    public TweenPosition m_TweenPosRoot;
    public TweenRotation m_TweenRotArrow;

    public SimpleToggle m_TabToggle;

    List<UILabel> m_Attributes = new List<UILabel>();
    #endregion

    private void Awake()
    {
          // Toggle runs before the callback, so Action_Toggle receives the state just switched to.
          UIEventListener.Get(m_Arrow).onClick += (g) =>
          {
              Toggle();
              if(Action_Toggle != null)
              {
                  Action_Toggle(m_Show);
              }
          };
        Transform pageValue;
        UILabel OnePage;
        // Labels are found at children "1/state", "2/state" and so on, and the search stops at the
        // first gap. With children 1, 2 and 4, only two labels are collected. 1000 is just an
        // upper bound on the search.
        for (int i = 0; i < 1000; ++i)
        {
            pageValue = m_AttrRoot.transform.Find(string.Format("{0}/state", (i+1)));
            if(pageValue == null)
            {
                break;
            }
            OnePage = pageValue.gameObject.GetComponent<UILabel>();
            m_Attributes.Add(OnePage);
        }
        InitSkill();
    }

    #region Info 
    public UIWrapContentEx m_SkillList;
    public GameObject m_SkillPrefab;
    public GameObject m_TipsPosition;
    public UILabel m_Score;
    /// <summary>
    /// Maps each slot object to its widgets. The next map goes from a data index to the slot last
    /// bound to it.
    /// </summary>
    Dictionary<GameObject, SkillItem> m_SkillItems = new Dictionary<GameObject, SkillItem>();
    Dictionary<int, GameObject> m_SkillItemIndexs = new Dictionary<int, GameObject>();
    class SkillItem
    {
        public GameObject root;
        public UISprite raritybk;
        public UITexture icon;
        public UISprite tagx;
        public UIGrayWidget gray;

        /// <summary>
        /// Data index this slot currently shows, set by OnSkillItem.
        /// </summary>
        public int index;
    }
    public class PageInfox
    {
        public GameObject root;
        public UILabel label;
    }
    public void SetScore(string score)
    {
        m_Score.text = score;
    }
    void Toggle()
    {
        m_TweenPosRoot.Play(!m_Show);
        m_TweenRotArrow.Play(!m_Show);
        m_Show = !m_Show;
    }
    const int ms_SkillCount = 7;
    void InitSkill()
    {
        for (int i = 0; i < ms_SkillCount; ++i )
        {
            SkillItem item = new SkillItem();
            if (i == 0)
            {
                // Slot 0 reuses the prefab instance itself. The other slots are new children of
                // the list.
                item.root = m_SkillPrefab;
            }
            else
            {
                item.root = NGUITools.AddChild(m_SkillList.gameObject, m_SkillPrefab);
            }
            item.root.name = i.ToString();
            item.icon = item.root.transform.Find("icon").GetComponent<UITexture>();
            item.gray = item.icon.GetComponent<UIGrayWidget>();
            item.raritybk = item.root.transform.Find("rarity").GetComponent<UISprite>();
            item.tagx = item.root.transform.Find("tag").GetComponent<UISprite>();

            // The handler does nothing until SetSkillItem has stored skillId and level on the
            // icon's UserData.
            UIEventListener.Get(item.icon.gameObject).onTooltip = (go, state) =>
            {
                UserData ud = item.icon.gameObject.GetComponent<UserData>();
                if(ud != null && ud.datas != null)
                {
                    int skillId = (int)ud.datas["skillId"];
                    int level = (int)ud.datas["level"];
                    Action_SkillTips(m_TipsPosition.transform, skillId, level, state);
                }
            };
            m_SkillItems.Add(item.root, item);
        }
        // Hooked up after every slot is in m_SkillItems, so the lookups in OnSkillItem find the
        // recycled object.
        m_SkillList.onInitializeItem = OnSkillItem;
    }
    public void ResetSkills(int iCount, bool bRePos)
    {
        m_SkillList.ResetContent(iCount, bRePos, false);
    }
    /// <summary>
    /// Passes the slot's previous index, or -1 if it had none, together with the new one, so the
    /// listener can refill the slot.
    /// </summary>
    void OnSkillItem(GameObject go, int realIndex, int rowIndex)
    {
        if(go == null)
        {
            return;
        }
        int oldRealIndex = -1;
        if (!m_SkillItems.ContainsKey(go))
        {
        }
        else
        {
            oldRealIndex = m_SkillItems[go].index;
        }
        m_SkillItemIndexs[realIndex] = go;
        m_SkillItems[go].index = realIndex;
        if (Action_ShowSkillItem != null)
        {
            Action_ShowSkillItem(realIndex, oldRealIndex);
        }
    }
    public void SetSkillItem(int iIndex, int skillId, int level, string raritybk, string icon, string tag, bool gray)
    {
        // Indices that were never bound to a slot are silently ignored.
        if (!m_SkillItemIndexs.ContainsKey(iIndex))
        {
            return;
        }
        if (!m_SkillItems.ContainsKey(m_SkillItemIndexs[iIndex]))
        {
            return;
        }
        SkillItem item = m_SkillItems[m_SkillItemIndexs[iIndex]];
        NGUIUtil.SetUITexturePath(item.icon, icon);
        item.gray.Gray = gray;
        item.tagx.spriteName = tag;
        item.raritybk.spriteName = raritybk;
        UserData.Get(item.icon.gameObject).datas["skillId"] = skillId;
        UserData.Get(item.icon.gameObject).datas["level"] = level;
    }

    /// <summary>
    /// With showResult, each label shows value plus diff. Otherwise it shows the value in white
    /// followed by the signed diff in colour. Value 10 with diff 5 gives "[FFFFFF]10[-][00FF00]
    /// +5[-]", and diff -3 gives "[FD5368] -3[-]". diffValues must be at least as long as the count
    /// used.
    /// </summary>
    public void SetAttribute(int[] values, int[] diffValues, bool showResult)
    {
        if (showResult == true)
        {
            for (int i = 0; i < values.Length && i < m_Attributes.Count; ++i)
            {
                m_Attributes[i].text = string.Format("{0}", values[i] + diffValues[i]);
            }
        }
        else
        {
            for (int i = 0; i < values.Length && i < m_Attributes.Count; ++i)
            {
                string sdiff = string.Empty;
                // A zero diff adds no suffix, so only the white value is shown.
                if (diffValues[i] != 0)
                {
                    sdiff = string.Format("[{0}] {1}{2}[-]", diffValues[i] > 0 ? "00FF00" : "FD5368", diffValues[i] > 0 ? "+" : string.Empty, diffValues[i]);
                }
                m_Attributes[i].text = string.Format("[FFFFFF]{0}[-]{1}", (values[i]), sdiff);
            }
        }
    }
    #endregion
}
