/*
 * Shows one level-up table row by copying its rank and limit strings into labels, and ignores a vo
 * of another type.
 */
using UnityEngine;


public class ItemLevelUpItemVo : WrapVo
{
    public string rank;

    public string limit;
}

public class ItemLevelUpItem : WrapItem
{
    public UILabel rank;

    public UILabel limit;

    private void Start()
    {

    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        ItemLevelUpItemVo vo = vo_ as ItemLevelUpItemVo;
        if (vo == null)
        {
            return;
        }

        rank.text = vo.rank;
        limit.text = vo.limit;
    }

    #endregion
}
