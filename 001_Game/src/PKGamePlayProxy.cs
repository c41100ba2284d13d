/// <summary>
/// Tracks red and neutral health, red mana and a special meter for a PK match, fed by
/// GamePlayManager's ScoreChange event, which Start subscribes and OnDestroy unsubscribes. Every
/// score moves points from neutral to red health, and Update pushes all values to the view while
/// dataChanged is set.
/// </summary>
public class PKGamePlayProxy : BaseProxy<IPKGamePlayProxy>
{
    private float sp ;
    private float blueMana;
    private float redMana ;

    private int redHealth=0;
    private int blueHeath=0;
    private int neutralHealth=0;

    //pk 我右的换血模式才需要spSkill，左右都可以用的就不用这个了

    //1级r 加落叶
    //2级R 加指挥
    public static int sp1Skill1 = 1;
    public static int sp1Skill2 = 2;

    //1级r 加王
    //2级r  2王
    public static int sp2Skill1 = 3;
    public static int sp2Skill2 = 4;

    int MaxHealth=9999;

    private bool dataChanged = true;

    private void Start()
    {
        GamePlayManager.instance.ScoreChange += ScoreChangeHandler;
        // Neutral health starts at MaxHealth, and the handler moves each score from neutral to
        // red, so the two always sum to 9999.
        neutralHealth = MaxHealth;

    }

    private void ScoreChangeHandler( int score )
    {
        redHealth += score;
        neutralHealth -= score;
        // The gain is a fixed 0.03 per event, whatever the score, so the tip appears after about
        // 34 events (34 × 0.03 = 1.02).
        redMana += 0.03f;
        sp += 0.03f;

        if (sp >= 1)
        {
            view.ShowSpTip(true);

        }
        else
        {

            view.ShowSpTip( false );

        }
        dataChanged = true;
    }

    public void UseSp()
    {
        // Two tiers: sp at 2 or more plays effect 2, from 1 to under 2 plays effect 1. Below 1
        // nothing plays, but sp is still reset.
        if ( sp >= 2 )
        {
            //交换
            EffectManager.instance.PlayEffect(2, null,null,0,"Gcard.level = 10");
        }
        else if ( sp >= 1 )
        {
            //帮手
            EffectManager.instance.PlayEffect(1, null,null,0,"Gcard.level = 20" );
        }

        sp = 0;
        view.SetSp( sp );
    }

    private void OnDestroy()
    {

        GamePlayManager.instance.ScoreChange -= ScoreChangeHandler;

    }
    private void Update()
    {
        if ( dataChanged )
        {
            view.SetHeath( redHealth, blueHeath, neutralHealth, MaxHealth );
            view.SetMana( redMana, blueMana );
            view.SetSp( sp );
        }
    }
}
