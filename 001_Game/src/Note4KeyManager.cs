/// <summary>
/// The 4-key falling-note play type: the match's song and chart as GamePlayManager hands them over,
/// and the round results passed on to the match.
/// </summary>
public class Note4KeyManager : BasePlayTypeManager<Note4KeyManager>
{
    private GameInfo m_Game;

    public GameInfo game
    {
        get { return m_Game; }
    }

    public override void LoadGame(GameInfo game)
    {
        m_Game = game;
    }

    public override void StopGame()
    {
        m_Game = null;
    }

    public void SendKeysResultToServer(RoundResult data)
    {
        RoundEndAction(data);
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("NoteMode"); }
    }
}
