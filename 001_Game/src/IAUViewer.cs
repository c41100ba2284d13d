/// <summary>
/// The view of the old AU arrow mode as AuMainCore drives it.
/// </summary>
public interface IAUViewer
{
    void setCore(AuMainCore core);

    void layout(RoundCollector rounds);

    void ready(float count);

    void showFirstUI(float count);

    void time(float value);

    void leftTimeProcess(float time, float total);

    void setKeyState(int index, KEYState state, AUKeyTypeEnum ate, object sample);

    void hitResults(RoundHitState state, AuRound round, float leftTime);

    void playSound(SoundEffectEnum value);

    void Miss();

    void clear();

    void hide();

    void showtime(int time);
}
