/*
 * Shows one rarity table row by copying colour, rarity, minimum rank and maximum rank strings into
 * labels. A vo of another type leaves the row unchanged.
 */
using UnityEngine;



public class ItemRankUpRarityItemVo : WrapVo
{
    public string color;

    public string rarity;

    public string minRank;

    public string maxRank;
}

public class ItemRankUpRarityItem : WrapItem
{
    public UILabel color;

    public UILabel rarity;

    public UILabel minRank;

    public UILabel maxRank;

    private void Start()
    {

    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        ItemRankUpRarityItemVo vo = vo_ as ItemRankUpRarityItemVo;
        if (vo == null)
        {
            return;
        }

        color.text = vo.color;
        rarity.text = vo.rarity;
        minRank.text = vo.minRank;
        maxRank.text = vo.maxRank;
    }

    #endregion
}
