using RALSAVO;

/// <summary>
/// The DJ slot mode: builds the play core from the match's rounds, links it to the DJ panel and
/// hands the round results on.
/// </summary>
public class DJBelroraManager : BasePlayTypeManager<DJBelroraManager>
{
    static string uiName = "UI/DJBelroraPanel";

    private DJMainCore _core;

    private DJBelroraPanel _iview;

    public override void LoadGame(GameInfo game)
    {
        if (game == null)
        {
            return;
        }
        SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID);
        if (song == null || game.round == null)
        {
            return;
        }
        _core = new DJMainCore();
        _core.startUp();
        _core.LoadGameSong(game, song);
    }

    public override void StartGame()
    {
        _iview = SingletonBehaviour<UIManager>.instance.GetPanelComp<DJBelroraPanel>(UIName);
        _iview.setCore(_core);
        _core.setICAndView(_iview);
        _core.startUpView();
    }

    public override void StopGame()
    {
        _core = null;
        _iview = null;
    }

    public void SendKeysResultToServer(RoundResult data)
    {
        RoundEndAction(data);
    }

    public override string UIName
    {
        get { return uiName; }
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("DJMode"); }
    }
}
