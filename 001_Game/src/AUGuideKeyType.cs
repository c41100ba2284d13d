/// <summary>
/// Kind of a key of the AU tutorial (an index into the tutorial panel's key prefabs).
/// </summary>
public enum AUGuideKeyType
{
}
