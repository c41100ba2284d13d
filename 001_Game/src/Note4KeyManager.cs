/// <summary>
/// The 4-key falling-note play type: GamePlayManager drives it through IGamePlay; it has no state of its own to stop.
/// </summary>
public class Note4KeyManager : BasePlayTypeManager<Note4KeyManager>
{
    public override void StopGame()
    {
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("NoteMode"); }
    }
}
