using System;

/// <summary>
/// Events a play type raises during a match; GamePlayManager relays them to its own listeners.
/// </summary>
public interface IGameEvent
{
    event Action ReayGo;
    event Action<bool> ShowTime;
    event Action<bool> FeverTime;
    event Action<bool> BonusShow;
    event Action<int> ScoreChange;
    event Action<int> ComboChange;
    event Action<CheckType, int> PlayerResult;
    event Action<RoundResult> RoundEnd;
}
