using System;
using System.Collections.Generic;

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

    /// <summary>The combo and score of the keys done in this game (see KeyDone).</summary>
    protected int m_Combo;
    protected int m_Score;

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

    /// <summary>
    /// A key of a round is done with its grade (Perfect, Great or Good hits it; any other misses it): the combo and
    /// score follow and are told, and the key's result (its grade, the combo) joins its round's, whose last key of
    /// keys ends the round. Returns the grade told.
    /// </summary>
    protected CheckType KeyDone(CheckType type, KeyResult result, List<KeyResult> round, uint index, int keys)
    {
        int score = 0;
        result.result = RALSAVO.KeyInfo.enmKeyInfo_Miss;
        switch (type)
        {
            case CheckType.Perfect: score = 1000; result.result = RALSAVO.KeyInfo.enmKeyInfo_Perfect; break;
            case CheckType.Great: score = 500; result.result = RALSAVO.KeyInfo.enmKeyInfo_Great; break;
            case CheckType.Good: score = 100; result.result = RALSAVO.KeyInfo.enmKeyInfo_Good; break;
            default: type = CheckType.Miss; break;
        }
        m_Combo = score == 0 ? 0 : m_Combo + 1;
        m_Score += score;
        result.combo = m_Combo;
        ComboChangeAction(m_Combo);
        PlayerResultAction(type, score);
        if (score > 0)
        {
            ScoreChangeAction(m_Score);
        }
        round.Add(result);
        if (round.Count == keys)
        {
            RoundResult end = new RoundResult();
            end.index = index;
            end.results = round.ToArray();
            RoundEndAction(end);
        }
        return type;
    }
}
