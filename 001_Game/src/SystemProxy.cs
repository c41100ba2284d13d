/// <summary>
/// Shows the rule pages of the features: the rule text kept in the string table under a key, in
/// the big message box.
/// </summary>
public class SystemProxy : Singleton<SystemProxy>
{
    public void ShowCommonRule(string key)
    {
        string rule = Singleton<StringTableReader>.instance.GetItem(key);
        Singleton<MessageBoxManager>.instance.ShowMessageBox(string.Empty, rule, UIPath.MessageBoxBig);
    }

    public void ShowArenaRule()
    {
        ShowCommonRule("arena_desc");
    }

    public void ShowPkRule()
    {
        ShowCommonRule("pk_desc");
    }

    public void ShowGodRankUpRule()
    {
        ShowCommonRule("godRankUp_desc");
    }
}
