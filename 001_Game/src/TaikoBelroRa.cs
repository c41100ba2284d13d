/// <summary>
/// The Taiko mode's note bar: its length in UI units, which the Taiko tutorial uses too.
/// </summary>
public static class TaikoBelroRa
{
    public static readonly float barLength = 920;
}
