using System;
using UnityEngine;

/// <summary>
/// One row of the pet list: the pet's icon, name, level, rarity, growth and mood bars, and marks for
/// selected, carried and at work. Pressing it raises Action_PressPetItem with the pet and the row.
/// </summary>
public class SpritePetItem : WrapItem
{
    public UITexture m_icon;
    public UILabel m_name;
    public UILabel m_level;
    public UILabel m_rarity;
    public UISlider m_bar1;
    public UISlider m_bar2;
    public GameObject m_select;
    public GameObject m_carry;
    public GameObject m_work;

    private ulong m_uuid;

    public static event Action<ulong, int> Action_PressPetItem;

    void Start()
    {
        UIEventListener.Get(root).onClick = (GameObject go) =>
        {
            if (Action_PressPetItem != null)
            {
                Action_PressPetItem(m_uuid, index);
            }
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        SpritePetItemVo vo = vo_ as SpritePetItemVo;
        if (vo == null)
        {
            return;
        }
        m_uuid = vo.uuid;
        NGUIUtil.SetUITexturePath(m_icon, vo.path);
        m_name.text = vo.petname;
        m_name.color = PetDefine.SetLabelColorRarity(vo.type);
        m_name.effectColor = PetDefine.SetLabelEffectRarity(vo.type);
        m_level.text = "Lv." + vo.petlevel;
        m_rarity.text = PetDefine.SetRarityString(vo.type);
        // Growth and mood are out of 100.
        m_bar1.value = vo.value1 / 100f;
        m_bar2.value = vo.value2 / 100f;
        m_select.SetActive(vo.select);
        m_carry.SetActive(vo.isCarried);
        m_work.SetActive(vo.isWork);
    }
}
