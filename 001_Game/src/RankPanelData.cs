/*
 * Carries one ranking row's data, its tab and the fete player info to the list items.
 */
using RALSAVO;

public class RankPanelData : CustomData
{
    public RankInfoUnit unit;//数据
    public RankType rankType;
    public RankProxy.RankTabIndex tab;
    public FetePlayerInfo fetePlayerInfo;
}
