/// <summary>
/// UILabel helpers the game calls as extension methods.
/// </summary>
public static class UILabelExtension
{
    public static void CopyStyleToLabel(this UILabel label, UILabelStyles.LabelStyle style)
    {
        UILabelStyles.CopyStyleToLabel(label, style);
    }
}
