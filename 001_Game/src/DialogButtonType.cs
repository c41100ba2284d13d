/// <summary>
/// The buttons of a story dialog: none, a tap anywhere for the next line (Next), one button, or two.
/// </summary>
public enum DialogButtonType
{
    Null,
    Next,
    One,
    Two
}
