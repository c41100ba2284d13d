/// <summary>
/// Steps of a tutorial that never moves the step itself; click handlers move it, starting from 0.
/// </summary>
public enum GameNewGuide
{
    s1 = 0,
    s2 = 1,
    s3 = 2
}
