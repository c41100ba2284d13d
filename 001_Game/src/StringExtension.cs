using System.Text.RegularExpressions;

/// <summary>
/// String helpers the game calls as extension methods.
/// </summary>
public static class StringExtension
{
    private static readonly Regex BBCodeColor = new Regex(@"\[[0-9a-fA-F]{6}([0-9a-fA-F]{2})?\]|\[-\]");

    /// <summary>The text without NGUI colour codes ([rrggbb], [rrggbbaa] and [-]), so typed codes don't colour chat.</summary>
    public static string IgnoreBBCodeColor(this string text)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        return BBCodeColor.Replace(text, string.Empty);
    }
}
