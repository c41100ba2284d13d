/// <summary>
/// Steps of a tutorial that never moves the step itself; click handlers move it, starting from 0.
/// </summary>
public enum CreateRoomStep
{
    StepNull = 0,
    StepWorldMap = 1,
    StepCreate = 2,
    StepConfirm = 3,
    StepWaitingRoom = 4,
    StepClickMusic = 5,
    StepChangeWaitingroom = 6,
    StepStart = 7,
    back = 8,
    Finished = 9
}
