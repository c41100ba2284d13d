/// <summary>
/// Column the guild lobby list is sorted by; the value is the index of that column's title.
/// </summary>
public enum GuildSortType
{
    ID,
    Name,
    Level,
    Count,
    Leader,
}
