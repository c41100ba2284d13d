/// <summary>
/// The survival match mode: each team's bar shows its score against the match total.
/// </summary>
public class SuviveModeControl : RPGBaseModeControl
{
    public int redFullScore
    {
        get { return redScore + blueScore; }
    }

    public int blueFullScore
    {
        get { return redScore + blueScore; }
    }

    public float redProgress
    {
        get { return redFullScore > 0 ? (float)redScore / redFullScore : 0f; }
    }

    public float blueProgress
    {
        get { return blueFullScore > 0 ? (float)blueScore / blueFullScore : 0f; }
    }

    public override string UIName
    {
        get { return "UI/SuviveGamePlayPanel"; }
    }
}
