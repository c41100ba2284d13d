/*
 * Shows one love token level row: level and requirement strings go into labels, and icon1 and
 * icon2 are set as sprite names. A vo of another type leaves the row unchanged.
 */
using UnityEngine;

public class LoveTokenItemVo : WrapVo
{
    public string level;

    public string icon1;

    public string needPoint;

    public string needLevel;

    public string icon2;
}

public class LoveTokenItem : WrapItem
{
    public UILabel level;
    public UISprite icon1;
    public UILabel needPoint;
    public UILabel needLevel;
    public UISprite icon2;


    private void Start()
    {

    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        LoveTokenItemVo vo = vo_ as LoveTokenItemVo;
        if (vo == null)
        {
            return;
        }

        level.text = vo.level;

        icon1.spriteName = vo.icon1;

        needPoint.text = vo.needPoint;

        needLevel.text = vo.needLevel;

        icon2.spriteName = vo.icon2;
    }

    #endregion
}
