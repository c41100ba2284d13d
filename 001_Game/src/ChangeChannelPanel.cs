/*
 * Shows a scrolling list of server channels for one realm and lets the player switch channel.
 * Start asks the server for realm info once and gathers every returned channel into
 * allChannelStates. FilterRealmList then copies the channels that match the selected tab into
 * listChannelStatus, and the wrap content reads that list by index to draw each row. Clicking a
 * row enters that channel through WaitingRoomManager and closes the panel. Realm changes and tab
 * changes both refresh the list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public class ChangeChannelPanel : BaseDialogPanel
{
	public UIToggle FreshToggle;
	public UIToggle FreeToggle;
	public UIToggleGroup toggleGroup;
	public UIWrapContentEx channelWrap;
	public UILabel currentChanelLabel;
	/// <summary>
	/// Every channel the server returned across the requested realms; filled once in Start and not
	/// filtered itself.
	/// </summary>
	public List< ChannelStatus > allChannelStates = new List<ChannelStatus>();
	/// <summary>
	/// The channels currently shown, rebuilt by FilterRealmList; channelWrap row indices index into
	/// this list.
	/// </summary>
	private List< ChannelStatus > listChannelStatus = new List<ChannelStatus>();
	
	
	/// <summary>
	/// Handlers are hooked up here so they are in place before Start calls ChannelChangehandler
	/// directly.
	/// </summary>
	protected override void Awake()
	{
		channelWrap.onInitializeItem += OnChannelRenderHandler;
		EventDelegate.Add( toggleGroup.OnToggleChange, OnToggleChangeHandler );
		observer.Add( WaitingRoomManager.instance.ChannelChangeAciton, ChannelChangehandler );
	}
	
	void ChannelChangehandler()
	{
		// In the pack realm the free tab is hidden and tab 1 is forced, so the filter keeps only
		// RT_Pack channels.
		if( WaitingRoomManager.instance.currentRealm == RealmType.RT_Pack )
		{
			Utility.Hide( FreshToggle.gameObject );
			toggleGroup.SelecedIndex = 1;
		}
		else
		{
			Utility.Show( FreshToggle.gameObject, true );
		}
		// Hiding a toggle leaves a gap, so the grid is repositioned.
		toggleGroup.GetComponent<UIGrid>().repositionNow = true;
		UpdateChannelStates();
	}

	void UpdateChannelStates()
	{
		// Sizes the wrap to the filtered count; rows past the end are hidden by
		// OnChannelRenderHandler.
		channelWrap.ResetContent( listChannelStatus.Count, false, false );
	}
	
	IEnumerator Start()
	{
		currentChanelLabel.text = string.Empty;
		allChannelStates.Clear();
		ChannelChangehandler();
		
		COSGetRealmInfoReq req = new COSGetRealmInfoReq();
		req.nRoleID = RoleManager.instance.RoleId;
		// With the Song package only pack-realm channels are requested; otherwise both free and
		// pack are requested.
		if( PreLoadManager.instance.HasPackage( MultiExternalPackage.Song ) )
		{
			req.arrRealmType.Add( RealmType.RT_Pack );
		}
		else
		{
			req.arrRealmType.Add( RealmType.RT_Free );
			req.arrRealmType.Add( RealmType.RT_Pack );
		}

		var net = new WaitForResp< COSGetRealmInfoReq , COSGetRealmInfoResp >( req );
		yield return StartCoroutine( net );
		// On a network error allChannelStates stays empty and no rows are shown.
		if( net.error == null )
		{
			foreach( var info in net.resp.arrRealmInfo )
			{
				allChannelStates.AddRange( info.arrChannelStatus );
			}
		}
		FilterRealmList();
		currentChanelLabel.text = WaitingRoomManager.instance.ChannelName;
		//当前频道选中
		int index = 0;
		// Counts rows until the current channel so the view can scroll to it.
		foreach (var nChannel in listChannelStatus)
		{
			if (nChannel.nChannelID == WaitingRoomManager.instance.ChannelId)
			{
				break;
			}
			++index;
		}
		channelWrap.ScrollToIndex(index);
	}
	
	void FilterRealmList()
	{
		listChannelStatus.Clear();
		
		RealmInfo freeInfo = null;
		foreach (ChannelStatus channelStatus in allChannelStates)
		{
			// Tab 0 keeps free-realm channels; any other tab keeps pack-realm channels.
			if( toggleGroup.SelecedIndex == 0 )
			{
				if( channelStatus.realmType == RealmType.RT_Free )
				{
					listChannelStatus.Add( channelStatus );
				}
			}
			else if( channelStatus.realmType == RealmType.RT_Pack )
			{
				listChannelStatus.Add(channelStatus);
			}
		}
		if( freeInfo != null )
		{
			listChannelStatus.AddRange(freeInfo.arrChannelStatus);
		}
		
		UpdateChannelStates();
	}
	void OnChannelRenderHandler(GameObject go, int realIndex, int rowIndex)
	{
		if (realIndex < 0 || realIndex >= listChannelStatus.Count)
		{
			Utility.Hide( go );
			return;
		}
		var info = listChannelStatus[realIndex];
		
		//频道名称
		var entry = ChannelReader.instance.GetItem((int)info.nChannelID);
		string channelName = string.Empty;
		
		// A maximum of zero or less falls back to 1500, so the rate below never divides by zero.
		float maxCount = info.nMaxPlayerCount;
		if (maxCount <= 0)
		{
			maxCount = 1500.0f;
		}
		if (entry != null)
		{
			channelName = entry.ChannelName;
		}
		else
		{
			// A channel with no table entry is named from the string table by the last two digits
			// of its id, e.g. id 1203 uses 3.
			channelName = StringTableReader.instance.GetItem("FreeChannelName", (int)info.nChannelID % 100);
		}
		var button = UIEventListener.Get(go);
		button.onClick = ChannelClickHandler;
		button.parameter = info;
		UILabel name = GameUtils.GetComponentInChildrenByName<UILabel>(go, "NameLabel");
		name.text = channelName;
		
		// The load is doubled, so half the maximum already fills the bar: 600 players of 1500 give
		// 0.8, which falls in the crowded band.
		float rate = (2.0f * info.nCurPlayerCount) / maxCount;
		UIProgressBar bar = GameUtils.GetComponentInChildrenByName<UIProgressBar>(go, "ProgressBar");
		UISprite sprite = GameUtils.GetComponentInChildrenByName<UISprite>(bar.gameObject, "Sprite");
		bar.value = rate;
		
		UILabel status = GameUtils.GetComponentInChildrenByName<UILabel>(go, "StateLabel");
		ColorStorage colorStorage = status.GetComponent<ColorStorage>();
		// The bands (up to 0.75, up to 0.90, above) pick the sprite, the status text and
		// ColorStorage colour 0, 1 or 2.
		if( rate <= 0.75f )
		{
			sprite.spriteName = "progress_blue";
			status.text = StringTableReader.instance.GetItem("zoneStateNormal");
			status.color = colorStorage.color32s[ 0 ];
		}
		else if (rate <= 0.90f)
		{
			sprite.spriteName = "progress_yellow";
			status.text = StringTableReader.instance.GetItem("zoneStateCrowd");
			status.color = colorStorage.color32s[1];
		}
		else
		{
			sprite.spriteName = "progress_red";
			status.text = StringTableReader.instance.GetItem("zoneStateFull");
			status.color = colorStorage.color32s[2];
		}
		
		var signGo = GameUtils.FindGameObjectInChildrenByName(go, "selected");
		// Marks the row of the channel the player is in now.
		if (WaitingRoomManager.instance.ChannelId == info.nChannelID)
		{
			Utility.Show( signGo, true );
		}
		else
		{
			Utility.Hide( signGo );
		}
	}

	void ChannelClickHandler(GameObject go)
	{
		var info = (ChannelStatus)UIEventListener.Get( go ).parameter;
		StartCoroutine( EnterChannel( info ) );
	}

	IEnumerator EnterChannel( ChannelStatus info )
	{
		// The panel closes only after the enter coroutine has finished.
		yield return StartCoroutine(WaitingRoomManager.instance.EnterChannel( info.nChannelID ) );
		Close();
	}
	
	void OnToggleChangeHandler()
	{
		FilterRealmList();
	}
}
