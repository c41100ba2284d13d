/// <summary>
/// The OSU (piapia) play type: the match's song and rounds as GamePlayManager hands them over, and
/// the round results passed on to the match.
/// </summary>
public class OSUGamePlayManager : BasePlayTypeManager<OSUGamePlayManager>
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
        get { return LanguageManager.Get("OSUMode"); }
    }
}
