using System.Collections.Generic;

/// <summary>
/// A game zone (server) the player can log in to, with its addresses.
/// </summary>
public class Zone
{
	public const uint INVALID_ID = uint.MaxValue;

	public uint id = INVALID_ID;

	public string name;

	public string showName;

	public ZoneState state = ZoneState.Invalid;

	public List<IPPort> ipPortList = new List<IPPort>();

	public int m_editionDepartment;

	public int m_editionOpenModule;

	public ZoneState State
	{
		get { return state; }
	}
}
