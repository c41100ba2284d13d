/*
 * Shows one reward row of the arena victory screen: the rank text always, and score, money and
 * prestige each only when positive. A value of zero or less hides its label's parent object, so
 * the label and whatever shares that parent go together.
 */
using UnityEngine;

public class ArenaAwardItem : WrapItem
{
    public class ArenaItemVo : WrapVo
    {
        public string Rank;
        public int Score = 0;
        public int Money = 0;
        public int Prest = 0;
    }

    //奖励Item--竞技场胜利界面
    public UILabel RankLabel;
    public UILabel ScoreLabel;
    public UILabel MoneyLabel;
    public UILabel PrestLabel;
    public UIGrid Grid;

    public override void SetItem(WrapVo vo)
    {
        ArenaItemVo ArenaItemVo = vo as ArenaItemVo;

        if (ArenaItemVo == null)
        {
            return;
        }

        RankLabel.text = ArenaItemVo.Rank;
        if (ArenaItemVo.Money > 0)
        {
            MoneyLabel.text = ArenaItemVo.Money.ToString();
            Utility.Show(MoneyLabel.transform.parent.gameObject, true);
        }
        else
            Utility.Hide(MoneyLabel.transform.parent.gameObject);

        if (ArenaItemVo.Score > 0)
        {
            ScoreLabel.text = ArenaItemVo.Score.ToString();
            Utility.Show(ScoreLabel.transform.parent.gameObject, true);
        }
        else
            Utility.Hide(ScoreLabel.transform.parent.gameObject);

        if (ArenaItemVo.Prest > 0)
        {
            PrestLabel.text = ArenaItemVo.Prest.ToString();
            Utility.Show(PrestLabel.transform.parent.gameObject, true);
        }
        else
            Utility.Hide(PrestLabel.transform.parent.gameObject);

        // Runs after the show and hide calls so the grid lays out the entries as they are now.
        Grid.Reposition();
    }
}
