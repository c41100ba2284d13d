/// <summary>
/// Steps of a tutorial whose Next2 moves the step on when called with atuoStep, so the first step is 1 (BeginGuide starts from 0).
/// </summary>
public enum AvatarMatchStep
{
    LabelFiler = 1,
    Label_0 = 2,
    Label_1 = 3,
    Label_OK = 4,
    Avatar1 = 5,
    Avatar2 = 6,
    Avatar3 = 7,
    Avatar4 = 8,
    AvatarGrade = 9,
    Finished = 10
}
