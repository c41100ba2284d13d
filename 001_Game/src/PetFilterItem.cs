using System;
using UnityEngine;

/// <summary>
/// One entry of the pet egg filter (a rarity, 0 for all); clicking it raises Action_FilterSelect with
/// the rarity.
/// </summary>
public class PetFilterItem : WrapItem
{
    public UILabel m_label;

    private int m_eType;

    public static event Action<int> Action_FilterSelect;

    void Start()
    {
        UIEventListener.Get(root).onClick = (GameObject go) =>
        {
            if (Action_FilterSelect != null)
            {
                Action_FilterSelect(m_eType);
            }
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        PetFilterItemVo vo = vo_ as PetFilterItemVo;
        if (vo == null)
        {
            return;
        }
        m_eType = vo.eType;
        m_label.text = vo.label;
    }
}
