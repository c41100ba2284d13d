/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum ArenaSuitStep
{
    DialogBegin = 1,
    Bag = 2,
    MultiSuitBtn = 3,
    ArenaSuit = 4,
    DialogEnd = 5,
    Finished = 6
}
