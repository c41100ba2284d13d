/*
 * Builds the keepsake view from FriendManager's lover record and the LoveToken table.
 * refreshBadgeHandler reads the current level and the worn effect, refills the level rows that the
 * wrap list draws through Action_ShowItems, and recreates one effect row for each effect the level
 * reaches. Light and wear requests go to the parent RoleInfoProxy with a callback that runs
 * refreshBadgeHandler again. Preview and back go to the parent MyRoleInfoPanel. Awake must run
 * before the first refresh, because it wires the wrap list and hides the effect template.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keepsake view of the profile's partner tab: the keepsake's levels, the effects reached, and
/// buttons to preview an effect on the pair, wear it, light the keepsake for this visit, or go back.
/// </summary>
public class LoveTokenPanel : MonoBehaviour
{
    public UIWrapContentEx m_LevelList;
    public GameObject m_LevelItem;
    public UILabel m_CurLevel;
    public UIGrid m_EffectGrid;
    public GameObject m_EffectItem;
    /// <summary>
    /// Effect rows cloned from m_EffectItem in the last refresh; the next refresh destroys and
    /// clears them first, so rows never pile up.
    /// </summary>
    private readonly System.Collections.Generic.List<GameObject> m_Rows = new System.Collections.Generic.List<GameObject>();
    public GameObject m_LightBtn;
    public GameObject m_BackBtn;

    private readonly WrapContentImpl<LoveTokenItem> m_Levels = new WrapContentImpl<LoveTokenItem>();
    private readonly List<LoveTokenItemVo> m_LevelVos = new List<LoveTokenItemVo>();

    void Awake()
    {
        m_EffectItem.SetActive(false);
        m_Levels.Init(m_LevelList.itemCount, m_LevelItem, m_LevelList);
        // The wrap list reuses a fixed number of row objects and asks this callback to fill a row
        // for a data index; indexes with no entry in m_LevelVos leave the row untouched.
        m_Levels.Action_ShowItems = (impl, index, row) =>
        {
            if (index >= 0 && index < m_LevelVos.Count)
                impl.SetItem(index, m_LevelVos[index]);
        };
        UIEventListener.Get(m_LightBtn).onClick += (go) => RoleProxy().lightLoveToken(refreshBadgeHandler);
        UIEventListener.Get(m_BackBtn).onClick += (go) => Owner().backLoverHandler();
    }

    public void SetRoleInfo(PlayerPublicInfo role)
    {
        refreshBadgeHandler();
    }

    /// <summary>Shows the keepsake's level, the level rows and the effects reached, marking the one worn.</summary>
    public void refreshBadgeHandler()
    {
        LoverVO lover = FriendManager.instance.lover;
        // With no lover or no lover info, level and worn both fall back to 0, so only table rows
        // of level 0 or below are lit and no effect is marked worn.
        int level = lover != null && lover.loverInfo != null ? lover.loverInfo.nKeepsakeLevel : 0;
        int worn = lover != null && lover.loverInfo != null ? lover.loverInfo.nKeepsakeSEID : 0;
        m_CurLevel.text = level.ToString();

        m_LevelVos.Clear();
        foreach (KeyValuePair<int, LoveToken.TInfo> kv in Singleton<LoveToken>.instance.datas)
        {
            LoveTokenItemVo vo = new LoveTokenItemVo();
            vo.index = m_LevelVos.Count;
            vo.level = kv.Value.name;
            vo.needPoint = kv.Value.need.ToString();
            vo.needLevel = kv.Value.needLevel.ToString();
            // A row is lit when its level is at or below the current one; e.g. at level 3, rows of
            // levels 1 to 3 get loveToken_on and level 4 gets loveToken_off.
            vo.icon1 = kv.Value.level <= level ? "loveToken_on" : "loveToken_off";
            vo.icon2 = vo.icon1;
            m_LevelVos.Add(vo);
        }
        // Called after m_LevelVos is refilled, so the list redraws with the new count.
        m_LevelList.ResetContent(m_LevelVos.Count);

        foreach (GameObject old in m_Rows)
            Destroy(old);
        m_Rows.Clear();
        foreach (LoveToken.EffectInfo effect in Singleton<LoveToken>.instance.getEffectInfoByLevel(level))
        {
            GameObject go = NGUITools.AddChild(m_EffectGrid.gameObject, m_EffectItem);
            m_Rows.Add(go);
            go.SetActive(true);
            go.transform.Find("name").GetComponent<UILabel>().text = effect.name;
            go.transform.Find("worn").gameObject.SetActive(effect.typeId == worn);
            // Copied into a local, so each row's click handlers keep their own effect's id.
            int typeId = effect.typeId;
            UIEventListener.Get(go.transform.Find("review").gameObject).onClick += (b) =>
            {
                // Stored on the LoveToken singleton before reviewHandler runs, so it already holds
                // this effect's id when the preview opens.
                Singleton<LoveToken>.instance.reviewId = typeId;
                Owner().reviewHandler(typeId, level);
            };
            UIEventListener.Get(go.transform.Find("adorn").gameObject).onClick += (b) =>
                RoleProxy().adornLoveToken(typeId, (id) => refreshBadgeHandler());
        }
        m_EffectGrid.Reposition();
    }

    /// <summary>
    /// Both helpers search up the hierarchy on every click. The panel must therefore sit under a
    /// MyRoleInfoPanel and a RoleInfoProxy; if none is found, GetComponentInParent returns null and
    /// the handler's call throws.
    /// </summary>
    private MyRoleInfoPanel Owner()
    {
        return GetComponentInParent<MyRoleInfoPanel>();
    }

    private RoleInfoProxy RoleProxy()
    {
        return GetComponentInParent<RoleInfoProxy>();
    }
}
