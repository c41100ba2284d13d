/// <summary>
/// Sharing to the platforms: the invite share's texts (their {0} takes the invite code), read
/// again from the string table after each SDK login, and the module switch that opens sharing.
/// </summary>
public class ShareProxy
{
    public static string title = string.Empty;
    public static string content = string.Empty;
    public static string desc = string.Empty;
    public static string link = string.Empty;

    public static void ResetConfig()
    {
        StringTableReader strings = Singleton<StringTableReader>.instance;
        title = strings.GetItem("ShareTitle");
        content = strings.GetItem("ShareContent");
        desc = strings.GetItem("ShareDesc");
        link = strings.GetItem("ShareLink");
    }

    public static bool IsOpen()
    {
        return Singleton<ModuleToggleReader>.instance.GetItem("Share");
    }

    /// <summary>Opens the share view with the screenshot and its text.</summary>
    public static void ShowScreenshotView(UnityEngine.Texture2D screen, string content)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ShareScreenshotPanel, new UIData<System.Collections.Generic.KeyValuePair<UnityEngine.Texture2D, string>>(new System.Collections.Generic.KeyValuePair<UnityEngine.Texture2D, string>(screen, content)));
    }
}
