/// <summary>
/// The view of the new AU arrow mode as AuNewMainCore drives it (AuNewBelroraPanel).
/// </summary>
public interface IAUNewViewer
{
    void setCore(AuNewMainCore core);

    void layout(RoundCollector rounds);

    void ready(float count);

    void showFirstUI(float count);

    void time(float value);

    void leftTimeProcess(float time, float total);

    void setKeyState(int index, KEYState state, AUKeyTypeEnum ate, object sample = null);

    void keyReset();

    void hitResults(RoundHitState state, AuRound round, float leftTime);

    void playSound(SoundEffectEnum value);

    void Miss();

    void clear();

    void hide();

    void showtime(int time);

    void showTimeOverHandler();
}
