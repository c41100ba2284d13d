/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum FateGuideStep
{
    World_Fate = 1,
    KIKIDialog_Begin = 2,
    CloseLabel = 3,
    KIKIDialog_End = 4,
    Finished = 5
}
