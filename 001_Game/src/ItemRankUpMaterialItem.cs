/*
 * Shows one rank-up material table row by copying the rank, the clip cost and the material cost
 * strings into labels, and ignores a vo of another type.
 */
using UnityEngine;



using RALSAVO;

public class ItemRankUpMaterialItemVo : WrapVo
{
    public string rank;
    public string consumeClip;
    public string consumeMaterial;
}

public class ItemRankUpMaterialItem : WrapItem
{
    public UILabel rank;
    public UILabel consumeClip;
    public UILabel consumeMaterial;

    private void Start()
    {
        
    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        ItemRankUpMaterialItemVo vo = vo_ as ItemRankUpMaterialItemVo;
        if (vo == null)
        {
            return;
        }

        rank.text = vo.rank;
        consumeClip.text = vo.consumeClip;
        consumeMaterial.text = vo.consumeMaterial;
    }

    #endregion
}
