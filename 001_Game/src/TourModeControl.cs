/// <summary>
/// The tour match mode.
/// </summary>
public class TourModeControl : RPGBaseModeControl
{
    public override string UIName
    {
        get { return "UI/TourGamePlayPanel"; }
    }
}
