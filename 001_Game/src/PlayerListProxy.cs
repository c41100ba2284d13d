using UnityEngine;

/// <summary>
/// Opens the list of the players in my waiting room (PlayerListPanel); an open list is refreshed.
/// </summary>
public class PlayerListProxy : Singleton<PlayerListProxy>
{
    public void Show()
    {
        PlayerListPanel panel = UIManager.instance.GetPanelComp<PlayerListPanel>(UIPath.PlayerListPanel, false);
        if (panel != null)
        {
            panel.Refresh();
            return;
        }
        UIManager.instance.AddPanelAsync(UIPath.PlayerListPanel);
    }
}
