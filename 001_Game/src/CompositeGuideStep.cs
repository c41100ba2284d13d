/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum CompositeGuideStep
{
    PreCheck = 1,
    DialogBegin = 2,
    Menu = 3,
    Bag = 4,
    Clip = 5,
    Composite1 = 6,
    Composite2 = 7,
    DialogEnd = 8,
    Finished = 9
}
