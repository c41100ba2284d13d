/// <summary>
/// Steps of a tutorial that never moves the step itself; click handlers move it, starting from 0.
/// </summary>
public enum ActiveGuideStep
{
    active = 0,
    tabel = 1,
    receive = 2,
    back = 3,
    task = 4
}
