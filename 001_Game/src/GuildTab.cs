/// <summary>
/// Right-hand tabs of the guild panel, in the order of GuildPanel.guildTab.
/// </summary>
public enum GuildTab
{
    Join = 0,
    Member = 1,
    Activity = 2,
    Facility = 3,
    Manage = 4
}
