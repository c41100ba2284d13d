/// <summary>
/// A play type (LoveBeat, AU, Taiko, 4-key notes ...) as GamePlayManager drives it.
/// </summary>
public interface IGamePlay
{
    CheatType cheatType { get; }

    void SetCheatType(CheatType type);

    string UIName { get; }

    string HumanName { get; }

    void LoadGame(GameInfo game);

    void StartGame();

    void StopGame();

    int GetComboEffectId(int combo);
}
