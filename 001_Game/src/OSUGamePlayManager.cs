/// <summary>
/// The OSU (piapia) play type: GamePlayManager drives it through IGamePlay; it has no state of its own to stop.
/// </summary>
public class OSUGamePlayManager : BasePlayTypeManager<OSUGamePlayManager>
{
    public override void StopGame()
    {
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("OSUMode"); }
    }
}
