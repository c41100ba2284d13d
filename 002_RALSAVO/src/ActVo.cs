/*
 * Holds one activity's settings as public fields: type and subtype codes with descriptions, time
 * values, threshold values, eight option values, titles and three item lists.
 */
using System.Collections.Generic;

public class ActVo
{
    public string iconName;
    public uint TypePage;
    public uint BigType;
    public string BigTypeDesc;
    public uint ActBatch;
    public uint EndTime;
    public uint ID;
    public uint Open;
    public string OptionDesc;
    public uint Option_1;
    public uint Option_2;
    public uint Option_3;
    public uint Option_4;
    public uint Option_5;
    public uint Option_6;
    public uint Option_7;
    public uint Option_8;
    public uint PreTime;
    /// <summary>
    /// None of the three item lists is created here, so each stays null until assigned.
    /// </summary>
    public List<ItemBase> PrizeList;
    public List<ItemBase> UsePrizeList;
    public List<ItemBase> TimePrizeList;
    public uint ExtraStartTime;
    public uint ExtraEndTime;
    public uint PrizeTime;
    public uint ProgressType;
    public uint StartTime;
    public uint StdValue_1;
    public uint StdValue_2;
    public uint StdValue_3;
    public uint SubType;
    public string SubTypeDesc;
    public uint Type;
    public string TypeDesc;
    public string Mainttl;
    public string Subttl;
    public string Title;
    public uint Mode;
}
