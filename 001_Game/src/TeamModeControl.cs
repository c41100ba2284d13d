/// <summary>
/// The team match mode: red and blue teams, each scoring the sum of its dancers.
/// </summary>
public class TeamModeControl : RPGBaseModeControl
{
    public override string UIName
    {
        get { return "UI/TeamGamePlayPanel"; }
    }
}
