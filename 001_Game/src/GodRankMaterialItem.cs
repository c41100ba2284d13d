/*
 * Shows one row of a rank material table by copying four ready-made strings into labels. A vo of
 * another type leaves the row unchanged.
 */
using UnityEngine;

using RALSAVO;

/// <summary>
/// Every field is shown as given, with no formatting by the row.
/// </summary>
public class GodRankMaterialItemVo : WrapVo
{
    public string rank;

    public string spendClip;

    public string material;

    public string addQuantity;
}

public class GodRankMaterialItem : WrapItem
{
    public UILabel rank;

    public UILabel spendClip;

    public UILabel material;

    public UILabel addQuantity;

    private void Start()
    {
        
    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        GodRankMaterialItemVo vo = vo_ as GodRankMaterialItemVo;
        if (vo == null)
        {
            return;
        }

        rank.text = vo.rank;
        material.text = vo.material;
        spendClip.text = vo.spendClip;
        addQuantity.text = vo.addQuantity;
    }

    #endregion
}
