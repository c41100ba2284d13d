using UnityEngine;

/// <summary>
/// The world map's panel. Its buildings sit under "Container" (store, hall, story, social ...); a
/// click on a building plays its click animation and opens what the building holds.
/// </summary>
public class WorldMapView : BasePanel
{
    /// <summary>
    /// The world map's building types, 0 to 12; a building's name is the PlayerPrefs key of its
    /// seen mark.
    /// </summary>
    public enum BuildingType
    {
        store,
        hall,
        story,
        social,
    }

    protected override void Awake()
    {
        base.Awake();
        foreach (BuildingType type in System.Enum.GetValues(typeof(BuildingType)))
        {
            Transform building = transform.Find("Container/" + type);
            if (building == null)
            {
                continue;
            }
            BuildingID id = building.GetComponent<BuildingID>() ?? building.gameObject.AddComponent<BuildingID>();
            id.ID = type;
            UIEventListener.Get(building.gameObject).onClick += BuildingClickHandler;
        }
    }

    private void BuildingClickHandler(GameObject go)
    {
        BuildingID building = go.GetComponent<BuildingID>();
        TweenScale tween = building.GetClickAnimation();
        if (tween != null)
        {
            tween.ResetToBeginning();
            tween.PlayForward();
        }
        switch (building.ID)
        {
            case BuildingType.hall:
                SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.HallPanel);
                break;
            case BuildingType.store:
                DispatchEvent(Singleton<EventManager>.instance.showStorePanel);
                break;
            case BuildingType.story:
                Singleton<MissionProxy>.instance.ShowMissionLobbyPanel();
                break;
            case BuildingType.social:
                // The social building is the fate screen's (the fate guide points at it first).
                FateProxy.ShowFatePanel();
                break;
        }
    }
}
