/*
 * Per-row view data for ranking list items, with a selection flag.
 */
using RALSAVO;

public class RankPanelItemVo : WrapVo
{
    public bool isSelected;
    public RankInfoUnit unit;
    public RankType rankType;
    public RankProxy.RankTabIndex tab;
    public FetePlayerInfo fetePlayerInfo;
}
