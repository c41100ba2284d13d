/// <summary>
/// The question of the anchor's quiz now asked, with its three options.
/// </summary>
public class PuzzleInfoVO
{
    public int nID;
    public string szTitle;
    public string szOption1;
    public string szOption2;
    public string szOption3;
}
