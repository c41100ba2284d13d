/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum AvatarLevelUpGuideStep
{
    PreCheck = 1,
    DialogBegin = 2,
    Menu = 3,
    Bag = 4,
    Avatar = 5,
    Refine = 6,
    Bag2 = 7,
    Bag3 = 8,
    Make = 9,
    LevelUp = 10,
    OpenRankUpPage = 11,
    RankUp = 12,
    DialogEnd = 13,
    PreFinished = 14,
    Finished = 15
}
