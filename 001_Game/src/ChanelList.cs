using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The zone list at login: the zones where the account has roles, the last zone, and the zones
/// of a channel; clicking a zone selects it (Action_SelectZone).
/// </summary>
public class ChanelList : BasePanel
{
	/// <summary>
	/// A channel (group of zones) was chosen, by index.
	/// </summary>
	public static event Action<uint> Chanel_SelectZone;

	/// <summary>
	/// A zone was chosen, by id.
	/// </summary>
	public static event Action<uint> Action_SelectZone;

	public UIGrid roleZoneGrid;

	public UIGrid zoneGrid;

	public UILabel lastZoneLabel;

	private void Start()
	{
		if (Chanel_SelectZone != null)
		{
			Chanel_SelectZone(0);
		}
	}

	public void SetInfo(List<Zone> roleZones)
	{
		SetZones(roleZoneGrid, roleZones);
	}

	public void SetLastInfo(string showName, ZoneState state)
	{
		lastZoneLabel.text = showName;
	}

	public void SetGameList(List<Zone> zones)
	{
		SetZones(zoneGrid, zones);
	}

	/// <summary>
	/// One button a zone, named and labelled with the zone's name.
	/// </summary>
	private void SetZones(UIGrid grid, List<Zone> zones)
	{
		for (int i = grid.transform.childCount - 1; i >= 0; i--)
		{
			Destroy(grid.transform.GetChild(i).gameObject);
		}
		foreach (Zone zone in zones)
		{
			uint zoneId = zone.id;
			GameObject item = new GameObject(zone.showName);
			item.transform.parent = grid.transform;
			item.AddComponent<UILabel>().text = zone.showName;
			UIEventListener.Get(item).onClick = go =>
			{
				if (Action_SelectZone != null)
				{
					Action_SelectZone(zoneId);
				}
			};
		}
		grid.Reposition();
	}
}
