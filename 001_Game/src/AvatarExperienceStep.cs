/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum AvatarExperienceStep
{
    Avatar1 = 1,
    Avatar2 = 2,
    Avatar3 = 3,
    Avatar4 = 4,
    Finished = 5
}
