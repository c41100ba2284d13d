/// <summary>
/// Pairs a name with a color string, as two public fields.
/// </summary>
public class NameColor
{
    public string name;
    public string color;
}
