/// <summary>
/// The world map's panel. Its buildings sit under "Container" (store, hall, story, social ...).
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
}
