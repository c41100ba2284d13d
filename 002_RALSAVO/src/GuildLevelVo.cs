/*
 * Plain per-level guild record holding four unsigned values, with no behavior.
 */
using UnityEngine; 

public class GuildLevelVo
{
    public uint level;
    public uint MemberContain;
    public uint DayLimit;
    public uint Wealth;
}
