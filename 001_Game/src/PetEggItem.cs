using System;
using UnityEngine;

/// <summary>
/// One row of the pet egg list: the egg's icon and name, and a button that smashes, buys or finds the
/// egg (Action_SmashEgg with the egg and what the button does).
/// </summary>
public class PetEggItem : WrapItem
{
    public UITexture m_icon;
    public UILabel m_name;
    public UISprite m_rarity;
    public GameObject m_btn;
    public UILabel m_btnLabel;

    private PetEggItemVo m_vo;

    public static event Action<uint, EggActionType> Action_SmashEgg;

    void Start()
    {
        UIEventListener.Get(m_btn).onClick = (GameObject go) =>
        {
            if (Action_SmashEgg != null && m_vo != null)
            {
                Action_SmashEgg(m_vo.itemId, m_vo._action);
            }
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        PetEggItemVo vo = vo_ as PetEggItemVo;
        if (vo == null)
        {
            return;
        }
        m_vo = vo;
        NGUIUtil.SetUITexturePath(m_icon, vo.icon);
        m_name.text = vo.name;
        m_btnLabel.text = vo.btnName;
        m_rarity.spriteName = "rarity_" + vo.eType;
    }
}
