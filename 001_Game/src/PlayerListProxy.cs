/// <summary>
/// The list of the players in the waiting room: shows it, or refreshes it when it is open.
/// </summary>
public class PlayerListProxy : Singleton<PlayerListProxy>
{
    public void Show()
    {
        PlayerListPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<PlayerListPanel>(UIPath.PlayerListPanel, false);
        if (panel != null)
        {
            panel.Refresh();
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.PlayerListPanel);
    }
}
