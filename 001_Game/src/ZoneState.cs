/// <summary>
/// A zone's state as the login panel shows it.
/// </summary>
public enum ZoneState
{
	Invalid,
	Normal,
	New,
	Full,
	Repair,
}
