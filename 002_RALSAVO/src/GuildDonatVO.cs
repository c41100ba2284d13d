/// <summary>
/// A donation row of GuildTaskTable: the item given and what it brings the guild and the member.
/// </summary>
public class GuildDonatVO
{
    public uint TYPE;
    public uint ItemID;
    public uint Construction;
    public uint Donation;
    public uint MemberWealth;
    public uint GuildActive;
    public uint MemberActive;
}
