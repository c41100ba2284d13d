using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// State of the anchor's quiz as the last ACTPuzzleNoti left it: waiting (round and prize money),
/// a question, its result, or the end with the winners.
/// </summary>
public class AnchorQuestionVO
{
    public PuzzleState state;
    public int nSeconds;
    public int nBatch;
    public int nMoney;
    public PuzzleInfoVO stPuzzle;
    public PuzzleResultVO stResult;
    public List<long> arrWinner = new List<long>();
    public int nWinnerCnt;
}
