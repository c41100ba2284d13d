/*
 * Fills one list cell from a PokedexCollectItemVO: the item id goes onto the root's UserData, then
 * the icon texture, background sprite and both labels are set.
 */
using UnityEngine;

public class PokedexCollectItemVO : WrapVo
{
    public string label_name;
    public string icon;
    public string icon_bg;
    public string label_time;
    public uint itemid;
}

public class PokedexCollectItem : WrapItem
{
    public UILabel m_label;
    public UITexture m_icon;
    public UISprite m_labelbg;
    public UILabel m_newTag;

    override public void SetItem(WrapVo vo_)
    {
        // The cast throws InvalidCastException for any other WrapVo subclass.
        PokedexCollectItemVO _vo = (PokedexCollectItemVO)vo_;
        UserData.Get(root).obj = _vo.itemid;
        NGUIUtil.SetUITexturePath(m_icon, _vo.icon);
        m_labelbg.spriteName = _vo.icon_bg;
		m_label.text = _vo.label_name;
        m_newTag.text = _vo.label_time;
    }
}
