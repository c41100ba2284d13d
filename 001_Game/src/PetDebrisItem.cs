using UnityEngine;

/// <summary>
/// One fragment a pet recipe needs: its icon and name and "have/need", greyed while too few are held.
/// </summary>
public class PetDebrisItem : WrapItem
{
    public UITexture m_icon;
    public UILabel m_name;
    public UILabel m_count;

    public override void SetItem(WrapVo vo_)
    {
        PetDebrisItemVo vo = vo_ as PetDebrisItemVo;
        if (vo == null)
        {
            return;
        }
        NGUIUtil.SetUITexturePath(m_icon, vo.icon);
        m_name.text = vo.name;
        m_count.text = vo.have + "/" + vo.need;
        UIGrayWidget.Get(m_icon.gameObject).Gray = vo.have < vo.need;
    }
}
