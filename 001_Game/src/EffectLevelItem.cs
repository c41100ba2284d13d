/*
 * Row for choosing an effect level. SetItem stores the row index on root and shows the level
 * followed by the string-table "level_1" suffix. A click on m_ItemBtn passes that row index, not
 * the level, to the static m_actionSelectLevel.
 */
using UnityEngine;
using LitJson;

public class EffectLevelItemVo : WrapVo
{
    public bool bSelected;
    public int level;
}

public class EffectLevelItem : WrapItem
{
    public GameObject m_ItemBtn;         //索引 
    public GameObject m_selectLevel;       //选中显示
    public UILabel m_level;           //等级显示

    public static System.Action<int > m_actionSelectLevel;

    public override void InitX()
    {
        UIEventListener.Get(m_ItemBtn).onClick = delegate (GameObject a)
        {
            int index = (int)UserData.Get(root).obj;
            m_actionSelectLevel(index);

            //模拟引导代理点击
            if (Singleton<GuideProxy>.instance.curType == GuideType.MagicBoxGuide)
            {
                Singleton<GuideProxy>.instance.Next();
            }
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        EffectLevelItemVo vo = (EffectLevelItemVo)vo_;
        UserData.Get(root).obj = vo.index;
        // Level 3 shows "3" followed by the looked-up suffix text.
        m_level.text = vo.level + Singleton<StringTableReader>.instance.GetItem("level_1");
        SelectX(vo.bSelected);
    }

    public override void SelectX(bool isselected)
    {
        m_selectLevel.SetActive(isselected);
    }

}
