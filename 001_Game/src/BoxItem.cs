/*
 * Shows one box-content entry with icon, rarity frame, name, count and an optional chip marker,
 * and stores the entry id on root and on the rarity sprite object.
 */
using UnityEngine;

public class BoxItemVo : WrapVo
{
    public uint id;

    public string namex;

    public string icon;

    public string rarity;

    public string count;

    public bool chip;
}

public class BoxItem : WrapItem
{
    public UITexture icon;
    public UISprite rarity;
    public UILabel namex;
    public UILabel count;
    public UISprite chip;

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo)
    {
        var newVo = vo as BoxItemVo;
        if (newVo == null)
        {
            return;
        }

        NGUIUtil.SetUITexturePath(icon, newVo.icon);
        // An empty rarity string hides the frame.
        rarity.gameObject.SetActive(newVo.rarity != string.Empty);
        rarity.spriteName = newVo.rarity;
        namex.text = newVo.namex;
        count.text = newVo.count;
        // The chip sprite is optional in the prefab and is skipped when not assigned.
        if (chip != null)
        {
            chip.gameObject.SetActive(newVo.chip);
        }
        UserData.Get(root).obj = newVo.id;
        UserData.Get(rarity.gameObject).obj = newVo.id;
    }

    #endregion
}
