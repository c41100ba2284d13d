using RALSAVO;
using UnityEngine;

/// <summary>
/// The match's result screen (the play type's ResultUIName, opened when the post-match cards close):
/// the player's rank, score and key grades from the match-end notice, and its OK button (Close) that ends
/// the game and goes back to where the match was started from.
/// </summary>
public class GameResultPanel : BasePanel
{
    public UILabel RankLabel;
    public UILabel ScoreLabel;
    public UILabel PerfectLabel;
    public UILabel GreatLabel;
    public UILabel GoodLabel;
    public UILabel MissLabel;

    void InitData(UIData<GASMatchEndNoti> data)
    {
        BalanceResult mine = data.data == null || data.data.stMatchEndInfo == null ? null
            : data.data.stMatchEndInfo.arrBalanceResult.Find(r => r.nRoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        if (mine == null)
        {
            return;
        }
        RankLabel.text = mine.nRank.ToString();
        ScoreLabel.text = mine.nScore.ToString();
        PerfectLabel.text = mine.nKeyPerfect.ToString();
        GreatLabel.text = mine.nKeyGreat.ToString();
        GoodLabel.text = mine.nKeyGood.ToString();
        MissLabel.text = mine.nKeyMiss.ToString();
    }

    public override void CloseRightNow()
    {
        base.CloseRightNow();
        GamePlayManager.instance.StopGame(true);
        GamePlayManager.instance.ExitGame();
    }
}
