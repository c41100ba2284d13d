using System.Collections.Generic;

/// <summary>
/// A level row of a guild building table (GuildTaskTable): costs, speed-ups and the shop fields
/// of the guild mall rows.
/// </summary>
public class GuildSpeedVo
{
    public uint Level;
    public uint Wealth;
    public uint DayLimit;
    public uint NeedStone;
    public uint MaintainMoney;
    public uint NeedTime;
    public string GuildWorshipPrize;
    public string Name;
    public string SpeedTitle;
    public string SpeedCond;
    public List<GuildSpeed> _GuildSpeed;
    public string Icon;
    public string BuildLevelCond;
    public string Desc;
    public uint GuildMoney;
    public uint ID;
    public uint NeedLevel;
    public string Prize;
    public uint Probability;
    public uint Quality;
    public string QualityName;
    public uint SubType;
    public uint Type;
    public string TypeName;
    public string tip;
    public uint color;
    public uint StdValue;
    public uint useMoney;
    public string OptionDesc;
}
