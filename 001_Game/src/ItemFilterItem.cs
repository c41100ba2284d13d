/*
 * Shows one item filter button whose background sprite, icon sprite and label effect colour depend
 * on whether it is selected, and stores its ItemFilterType on root.
 */
using UnityEngine;



public class ItemFilterItemVo : WrapVo
{
    public ItemFilterType eType;

    public string sprite;

    public string label;

    public bool select;
}

public class ItemFilterItem : WrapItem
{
    public UISprite rootSprite;
    public UISprite sprite;
    public UILabel label;

    private void Start()
    {

    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        ItemFilterItemVo vo = vo_ as ItemFilterItemVo;
        if (vo == null)
        {
            return;
        }
        
        UserData.Get(root).obj = vo.eType;
        rootSprite.spriteName = vo.select ? "btn_yellow_up" : "btn_blue_1";
        // Example: sprite "abc" becomes "abc (2)" when selected and "abc (1)" otherwise.
        sprite.spriteName = vo.sprite + (vo.select ? " (2)" : " (1)");
        label.text = vo.label;
        // Switches between two packed colour values converted by GameUtils.IntToColor.
        label.effectColor = vo.select ? GameUtils.IntToColor(2842036223u) : GameUtils.IntToColor(89481471u);
    }

    #endregion
}
