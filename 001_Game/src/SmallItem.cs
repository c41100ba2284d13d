using UnityEngine;

/// <summary>
/// A small item icon with its rarity frame and chip mark; pressing it shows the item's tips.
/// </summary>
public class SmallItem : WrapItem
{
    public UITexture icon;
    public UISprite rarity;
    public GameObject chip;

    public override void SetItem(WrapVo vo_)
    {
        SmallItemVo vo = vo_ as SmallItemVo;
        if (vo == null)
        {
            return;
        }
        NGUIUtil.SetUITexturePath(icon, vo.icon);
        rarity.spriteName = vo.rarity;
        chip.SetActive(vo.chip);
        UserData.Get(gameObject).obj = vo.id;
        ItemTipsBridge.Get(gameObject);
    }
}
