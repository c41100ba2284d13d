/*
 * Shows one selectable box entry with icon, rarity frame, chip and selection markers and a
 * quantity label, and stores the entry id and row index on root's UserData.
 */
using UnityEngine;

public class BoxItemSelectVo : WrapVo
{
    public uint id;

    public string icon;

    public string rarity;

    public bool chip;

    public bool selectx;

    public string quantity;
}

public class BoxItemSelect : WrapItem
{
    public UITexture icon;
    public UISprite rarity;
    public UISprite chip;
    public UISprite selectx;
    public UILabel quantity;

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo)
    {
        var newVo = vo as BoxItemSelectVo;
        if (newVo == null)
        {
            return;
        }

        NGUIUtil.SetUITexturePath(icon, newVo.icon);
        // An empty rarity string hides the frame.
        rarity.gameObject.SetActive(newVo.rarity != string.Empty);
        rarity.spriteName = newVo.rarity;
        if (chip != null)
        {
            chip.gameObject.SetActive(newVo.chip);
        }
        // Both chip and selectx are optional in the prefab and are skipped when not assigned.
        if (selectx != null)
        {
            selectx.gameObject.SetActive(newVo.selectx);
        }
        quantity.text = newVo.quantity;
        UserData.Get(root).obj = newVo.id;
        // The index goes into the datas table under "index", separate from the id held in obj.
        UserData.Get(root).datas["index"] = newVo.index;
    }

    #endregion
}
