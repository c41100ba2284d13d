using System;
using UnityEngine;

/// <summary>
/// One recipe row of the pet composition list: the product's icon, name and time, its background
/// (chosen or not) and a mark when it can be made. Clicking it raises Action_ItemSelect with the row.
/// </summary>
public class PetCompositeItem : WrapItem
{
    public UISprite m_bg;
    public UITexture m_icon;
    public UILabel m_name;
    public UILabel m_time;
    public GameObject m_canComposite;

    public static event Action<int> Action_ItemSelect;

    void Start()
    {
        UIEventListener.Get(root).onClick = (GameObject go) =>
        {
            if (Action_ItemSelect != null)
            {
                Action_ItemSelect(index);
            }
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        PetCompositeItemVo vo = vo_ as PetCompositeItemVo;
        if (vo == null)
        {
            return;
        }
        m_bg.spriteName = vo.rootBg;
        NGUIUtil.SetUITexturePath(m_icon, vo.icon);
        m_name.text = vo.name;
        m_time.text = vo.effectiveTime;
        m_canComposite.SetActive(vo.canComposite);
    }
}
