/// <summary>
/// The PK match mode: red against blue, each side's share of the total score.
/// </summary>
public class PKModeControl : RPGBaseModeControl
{
    public int totalScore
    {
        get { return redScore + blueScore; }
    }

    public float redPercent
    {
        get { return totalScore > 0 ? (float)redScore / totalScore : 0f; }
    }

    public float bluePercent
    {
        get { return totalScore > 0 ? (float)blueScore / totalScore : 0f; }
    }

    public override string UIName
    {
        get { return "UI/PKGamePlayPanel"; }
    }
}
