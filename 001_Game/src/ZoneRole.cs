/// <summary>
/// One of the account's roles on a zone, as the channel manager keeps them for the last zone.
/// </summary>
public class ZoneRole
{
}
