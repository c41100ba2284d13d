/// <summary>
/// Steps of the settings tutorial; sN is step N-1 (as in InfoGuide), and the steps between are
/// shown by the settings panels.
/// </summary>
public enum GameGuide
{
    s1 = 0,
    s2 = 1,
    s5 = 4,
    s8 = 7
}
