/// <summary>
/// Steps of a tutorial that never moves the step itself; click handlers move it, starting from 0.
/// </summary>
public enum GotoMissionStep
{
    StepNull = 0,
    StepFirstMeet = 1,
    StepCrystalShoe = 2,
    StepNewAdvanture = 3
}
