/// <summary>
/// Steps that the chat, horn and friend panels report to GuideProxy's task_ methods; Step_N is N.
/// </summary>
public enum GuideStep
{
    StepNull = 0,
    Step_1 = 1,
    Step_2 = 2,
    Step_4 = 4,
    Step_5 = 5
}
