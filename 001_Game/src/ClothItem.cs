/*
 * Row data and view for a selectable cloth list. SetItem paints icon, background, coloured name
 * and the make marker, stores the item id on root and the row index on m_index through UserData,
 * and applies the highlight. A click reads both back and calls the static m_actionSelectCloth,
 * which must be assigned first.
 */
using UnityEngine;
using LitJson;

public class ClothItemVo : WrapVo
{
    public string icon;                          // 图片路径 人物动画/图片
    public string name;                            // 模型名字
    public string bgSprite;                  //人物本身的背景
    public Color namecolor;                 
    public Color nameeffectcolor;     
    public bool isMake;                          //产出
    public uint nitem;
    public bool bSelected;                     //是否是高亮状态
}

public class ClothItem : WrapItem
{
    public GameObject m_index;                 //索引 
    public UITexture m_icon;                   //图片路径 人物动画/图片
    public UISprite m_bgSprite;                  //人物本身的背景
    public UILabel m_name;                        //模型名字
    public GameObject m_Make;              //产出

    public static System.Action<uint ,int > m_actionSelectCloth;

    public override void InitX()
    {
        UIEventListener.Get(root).onClick = delegate (GameObject a)
        {
            uint nitem = (uint)UserData.Get(root).obj;
            int index = (int)UserData.Get(m_index).obj;
            m_actionSelectCloth(nitem, index);
           
            // During the magic box guide, a row click also advances the guide one step.
            if (Singleton<GuideProxy>.instance.curType == GuideType.MagicBoxGuide)
            {
                Singleton<GuideProxy>.instance.Next();
            }

        };
    }

    public override void SetItem(WrapVo vo_)
    {
        ClothItemVo vo = (ClothItemVo)vo_;
        NGUIUtil.SetUITexturePath(m_icon, vo.icon);
        m_bgSprite.spriteName = vo.bgSprite;
        m_name.text = vo.name;
        m_name.color = vo.namecolor;
        m_name.effectColor = vo.nameeffectcolor;
        m_Make.SetActive(vo.isMake);
        UserData.Get(root).obj = vo.nitem;
        UserData.Get(m_index).obj = vo.index;
        SelectX(vo.bSelected);
    }

    public GameObject m_Checkview;
    /// <summary>
    /// Highlight only toggles m_Checkview. It is called from SetItem with vo.bSelected.
    /// </summary>
    public override void SelectX(bool isselected)
    {
        m_Checkview.SetActive(isselected);
    }
}
