/// <summary>
/// The match panel as GamePlayProxy drives it (GamePlayPanel).
/// </summary>
public interface IGamePlayProxy
{
    void ReStart(int coutDown);

    void announceMusicInfoAction();

    void gameStartAction();

    void ReadyGo();

    void ShowTime(bool visable);

    void FeverTime(bool visiable);

    void BonusShow(bool visable);

    void SetSongInfo(SongInfo song);

    void SetPlayType(PlayType type);
}
