/// <summary>
/// The answer to a quiz question and how many players chose each option.
/// </summary>
public class PuzzleResultVO
{
    public int nID;
    public int nAnswer;
    public int nSelect1Cnt;
    public int nSelect2Cnt;
    public int nSelect3Cnt;
}
