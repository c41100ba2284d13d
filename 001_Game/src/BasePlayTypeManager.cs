using System;

/// <summary>
/// Base of the play type managers: one instance each, the cheat setting, and the match events
/// with the helpers that raise them.
/// </summary>
public abstract class BasePlayTypeManager<T> : SingletonMonoBehaviour<T>, IGamePlay, IGameEvent where T : BasePlayTypeManager<T>
{
    public event Action ReayGo;
    public event Action<bool> ShowTime;
    public event Action<bool> FeverTime;
    public event Action<bool> BonusShow;
    public event Action<int> ScoreChange;
    public event Action<int> ComboChange;
    public event Action<CheckType, int> PlayerResult;
    public event Action<RoundResult> RoundEnd;

    private CheatType m_CheatType = CheatType.None;

    public CheatType cheatType
    {
        get { return m_CheatType; }
    }

    public virtual void SetCheatType(CheatType type)
    {
        m_CheatType = type;
    }

    public virtual string UIName
    {
        get { return string.Empty; }
    }

    public virtual string HumanName
    {
        get { return string.Empty; }
    }

    public virtual void LoadGame(GameInfo game)
    {
    }

    public virtual void StartGame()
    {
    }

    public abstract void StopGame();

    public virtual int GetComboEffectId(int combo)
    {
        return 1;
    }

    protected void ReadyGoAction()
    {
        if (ReayGo != null) ReayGo();
    }

    protected void ShowTimeAction(bool show)
    {
        if (ShowTime != null) ShowTime(show);
    }

    protected void BonusShowAction(bool show)
    {
        if (BonusShow != null) BonusShow(show);
    }

    protected void ScoreChangeAction(int score)
    {
        if (ScoreChange != null) ScoreChange(score);
    }

    protected void ComboChangeAction(int combo)
    {
        if (ComboChange != null) ComboChange(combo);
    }

    protected void PlayerResultAction(CheckType type, int score)
    {
        if (PlayerResult != null) PlayerResult(type, score);
    }

    protected void RoundEndAction(RoundResult result)
    {
        if (RoundEnd != null) RoundEnd(result);
    }
}
