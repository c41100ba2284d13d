using System.Collections.Generic;

/// <summary>
/// The zones, from the zone table (Table/zone.bin through ZoneReader); the zones listed there are
/// the ones offered.
/// </summary>
public class ZoneManager : Singleton<ZoneManager>
{
	private List<Zone> mZones = new List<Zone>();

	/// <summary>
	/// The zone the platform picks for the player; none without a platform.
	/// </summary>
	public Zone PlatformZone;

	public ZoneManager()
	{
		foreach (ZoneReader.TInfo info in Singleton<ZoneReader>.instance.datas.Values)
		{
			Zone zone = new Zone();
			zone.id = info.key.id;
			zone.name = info.desc;
			zone.showName = info.desc;
			zone.state = info.show ? ZoneState.Normal : ZoneState.Invalid;
			IPPort ipPort = new IPPort();
			ipPort.ip = info.ip;
			ipPort.port = info.port;
			zone.ipPortList.Add(ipPort);
			mZones.Add(zone);
		}
	}

	/// <summary>
	/// The zones shown to the player.
	/// </summary>
	public List<Zone> ZoneList
	{
		get { return mZones.FindAll(z => z.state != ZoneState.Invalid); }
	}

	public Zone GetZone(uint id)
	{
		return mZones.Find(z => z.id == id);
	}

	public Zone GetZone(string name)
	{
		return mZones.Find(z => z.name == name);
	}

	/// <summary>
	/// The index-th zone where the account has a role.
	/// </summary>
	public Zone GetLastZone(int index = 0)
	{
		List<Zone> roles = GetZoneRoleList();
		return index < roles.Count ? roles[index] : null;
	}

	/// <summary>
	/// The zone the platform advertises; none without a platform.
	/// </summary>
	public Zone GetAdZone()
	{
		return null;
	}

	/// <summary>
	/// The shown zone with the highest id.
	/// </summary>
	public Zone GetNewestZone()
	{
		Zone newest = null;
		foreach (Zone zone in ZoneList)
		{
			if (newest == null || zone.id > newest.id)
			{
				newest = zone;
			}
		}
		return newest;
	}

	/// <summary>
	/// The zones where the account has a role, as the platform reports them; none here.
	/// </summary>
	public List<Zone> GetZoneRoleList()
	{
		return new List<Zone>();
	}
}
