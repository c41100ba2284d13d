/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum GardenGuideStep
{
    Check = 1,
    KIKIDialog_1 = 2,
    ClickPot_1 = 3,
    ClickFlower = 4,
    KIKIDialog_2 = 5,
    ClickPot_2 = 6,
    ClickSpeedUp = 7,
    ClickWater = 8,
    KIKIDialog_3 = 9,
    ClickPot_4 = 10,
    ClickGain = 11,
    KIKIDialog_4 = 12,
    Finished = 13
}
