/*
 * Defines the row data and view for a list of role effects. SetItem paints icon, background, name
 * and level from a ClothEffectItemVo. It stores the effect key on root and the row index on
 * m_selectItem through UserData, then sets the row's red point and selection look. InitX wires two
 * buttons that read those stored values back at click time and call the static m_actionOpenRefine
 * and m_actionSelectItem, which the owning screen must assign before any click.
 */
using UnityEngine;
using LitJson;


public class ClothEffectItemVo : WrapVo
{
    /// <summary>
    /// Key of the effect. Its level and itemId drive the max-level graying.
    /// </summary>
    public RoleEffectReader.TKey tid;
    public int currentLevel;       //已冲洗等级
    public string icon;                   //图标
    public string name;                     //名字
    public string iconbg;                  //背景
    public bool isselect;
    public bool isRedPoint;

}

public class ClothEffectItem : WrapItem
{
    public UITexture m_icon;
    public UISprite m_iconbg;
    public UILabel m_namelabel;
    public UILabel m_levellabel;
    public GameObject m_selectItem;
    public GameObject m_OpenRefine;
    public GameObject m_selectBg;

    public static System.Action<RoleEffectReader.TKey> m_actionOpenRefine;
    public static System.Action<RoleEffectReader.TKey, int> m_actionSelectItem;

    /// <summary>
    /// Gray state of the refine button, cached from m_OpenRefine the first time InitX runs.
    /// </summary>
    private UIGrayWidget m_gray;

    public override void InitX()
    {
        if (m_gray == null)
        {
            m_gray = m_OpenRefine.GetComponent<UIGrayWidget>();
        }

        // Values are read from UserData when clicked, so a recycled row reports whatever SetItem
        // last stored.
        UIEventListener.Get(m_OpenRefine).onClick = delegate (GameObject a)
        {
            RoleEffectReader.TKey tkey = (RoleEffectReader.TKey)UserData.Get(root).obj;
            m_actionOpenRefine(tkey);
        };

        UIEventListener.Get(m_selectItem).onClick = delegate (GameObject a)
        {
            RoleEffectReader.TKey tkey = (RoleEffectReader.TKey)UserData.Get(root).obj;
            int index = (int)UserData.Get(m_selectItem).obj;
            m_actionSelectItem(tkey, index);
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        ClothEffectItemVo vo = (ClothEffectItemVo)vo_;
        NGUIUtil.SetUITexturePath(m_icon, vo.icon);
        m_iconbg.spriteName = vo.iconbg;
        m_namelabel.text = vo.name;

        CurrentLevel(vo.currentLevel);
        MaxLevel(vo.tid);
        UserData.Get(root).obj = vo.tid;
        // The button-select handler gets this row's index field, while SetRedPoint uses vo.index.
        UserData.Get(m_selectItem).obj = index;
        SetRedPoint(vo.isRedPoint, vo.index);
        SelectX(vo.isselect);
    }

    private void SetRedPoint(bool isRed, int index)
    {
        // Red point ids are 5000 plus the row index, so row 3 uses 5003.
        int id = 5000 + index;         //每个特效的红点 从5000开始累加
        m_OpenRefine.GetComponent<RedPoint>().EnumChange(id);
        // Flag 1 shows the red point and 0 clears it.
        Singleton<RedpointProxy>.instance.SetPointInfo(id, isRed == true ? 1 : 0);
    }

    public override void SelectX(bool isselected)
    {
        m_selectBg.SetActive(isselected);
        CurrentFont(isselected);
    }

    private void CurrentFont(bool isSelected)
    {
        // Colours come from the root's ColorStorage. Selected rows use entry 2 for both labels;
        // unselected rows use entry 0 for the level and entry 1 for the name.
        var resColor = root.GetComponent<ColorStorage>();
        if (isSelected)
        {
            m_namelabel.color = resColor.color32s[2];
            m_levellabel.color = resColor.color32s[2];
        }
        else
        {
            m_levellabel.color = resColor.color32s[0];
            m_namelabel.color = resColor.color32s[1];
        }
    }

    private void CurrentLevel(int level)
    {
        GameObject m_make = m_OpenRefine.transform.Find("make").gameObject;
        GameObject m_levelup = m_OpenRefine.transform.Find("levelup").gameObject;
        UISprite sprite = m_OpenRefine.GetComponent<UISprite>();
        // Level 0 still reads "LV.1" but shows the blue sprite and the "make" child. Any other
        // level reads "LV." plus the number with the yellow sprite and "levelup", so level 2 shows
        // "LV.2".
        if (level == 0)
        {
            m_levellabel.text = "LV.1";
            sprite.spriteName = "blue_update";
            m_make.SetActive(true);
            m_levelup.SetActive(false);
        }
        else
        {
            m_levellabel.text = "LV." + level;
            sprite.spriteName = "yellow_update";
            m_make.SetActive(false);
            m_levelup.SetActive(true);
        }
    }

    //最大级
    private void MaxLevel(RoleEffectReader.TKey key)
    {
        // The refine button is grayed when the key's level equals the number of level entries for
        // its item. For example, 5 entries and level 5 is grayed, while level 4 is not.
        if (key.level == Singleton<RoleEffectReader>.instance.GetItems(key.itemId).Count)
        {
            m_gray.Gray = true;
        }
        else
        {
            m_gray.Gray = false;
        }
    }

}
