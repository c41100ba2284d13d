/*
 * Fills a smaller list cell from a PokedexDetailItemVo, storing its item id on the root's UserData
 * and setting only the icon texture and background sprite.
 */
using UnityEngine;

public class PokedexDetailItemVo : WrapVo
{
    public string icon;
    public string icon_bg;
    public uint itemid;

}

public class PokedexDetailItem : WrapItem
{  
    public UITexture m_icon;
    public UISprite m_icon_bg;

    void Start()
    {
        
    }

    override public void SetItem(WrapVo vo_)
    {
        PokedexDetailItemVo _vo = (PokedexDetailItemVo)vo_;
        UserData.Get(root).obj = _vo.itemid;
        NGUIUtil.SetUITexturePath(m_icon, _vo.icon);
        m_icon_bg.spriteName = _vo.icon_bg;
    }
}
