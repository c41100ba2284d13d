/// <summary>
/// The OSU (piapia, touch) play type: its rounds are played by MoveCManager, whose chart
/// (Musics/xml/DJ51007) is a song of this play type (SongInfo.GetPlayTypeBySongId: 5xxxx). It loads
/// the song into the core, starts and stops it with the match, and hands the core's events on.
/// </summary>
public class OSUGamePlayManager : BasePlayTypeManager<OSUGamePlayManager>
{
    static string uiName = "UI/MoveCPanel";

    private MoveCManager core;

    protected override void Awake()
    {
        base.Awake();
        core = gameObject.AddComponent<MoveCManager>();
        core.ReayGo += ReadyGoAction;
        core.ShowTime += ShowTimeAction;
        core.BonusShow += BonusShowAction;
        core.ScoreChange += ScoreChangeAction;
        core.ComboChange += ComboChangeAction;
        core.PlayerResult += PlayerResultAction;
        core.RoundEnd += RoundEndAction;
    }

    public override void LoadGame(GameInfo game)
    {
        core.Init(Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID));
    }

    public override void StartGame()
    {
        core.StartGame();
    }

    public override void StopGame()
    {
        core.StopGame();
    }

    public override string UIName
    {
        get { return uiName; }
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("OSUMode"); }
    }
}
