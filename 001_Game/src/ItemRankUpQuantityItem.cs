/*
 * Shows one rank-up quantity table row: a rank plus four added-quantity strings, each copied as
 * given into its own label. A vo of another type leaves the row unchanged.
 */
using UnityEngine;



/// <summary>
/// Each rankNAddQuantity string fills the label with the same name.
/// </summary>
public class ItemRankUpQuantityItemVo : WrapVo
{
    public string rank;

    public string rank1AddQuantity;
    public string rank2AddQuantity;
    public string rank3AddQuantity;
    public string rank4AddQuantity;
}

public class ItemRankUpQuantityItem : WrapItem
{
    public UILabel rank;

    public UILabel rank1AddQuantity;
    public UILabel rank2AddQuantity;
    public UILabel rank3AddQuantity;
    public UILabel rank4AddQuantity;

    private void Start()
    {
        
    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        ItemRankUpQuantityItemVo vo = vo_ as ItemRankUpQuantityItemVo;
        if (vo == null)
        {
            return;
        }

        rank.text = vo.rank;
        rank1AddQuantity.text = vo.rank1AddQuantity;
        rank2AddQuantity.text = vo.rank2AddQuantity;
        rank3AddQuantity.text = vo.rank3AddQuantity;
        rank4AddQuantity.text = vo.rank4AddQuantity;
    }

    #endregion
}
