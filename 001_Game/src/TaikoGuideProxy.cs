/*
 * Lets the guide drive the Taiko tutorial panel through one shared instance. ShowTaikoGuidePanel
 * loads the panel asynchronously. startGuide, SetScore and SetContentRootActive look the panel up
 * each time and do nothing while it is not loaded, so calls made before the load finishes are
 * dropped. ExitTaikoGuidePanel destroys the panel.
 */
using System;
using UnityEngine;

/// <summary>
/// The Taiko drum tutorial as the Lua guide drives it: opens the tutorial panel, loads its keys,
/// shows the score and closes it.
/// </summary>
public class TaikoGuideProxy : Singleton<TaikoGuideProxy>
{
    public const string PanelName = "UI/TaikoGuidePanel";

    private TaikoGuidePanel Panel
    {
        get { return UIManager.instance.GetPanelComp<TaikoGuidePanel>(PanelName, false); }
    }

    public void ShowTaikoGuidePanel()
    {
        UIManager.instance.AddPanelStartAsync(PanelName, delegate(GameObject go)
        {
            TaikoGuidePanel panel = go.GetComponent<TaikoGuidePanel>();
            if (panel != null && panel.m_Role != null)
            {
                // The role's nickname and id are set once, when the loaded panel object arrives.
                panel.m_Role.SetRoleInfo(RoleManager.instance.myPlayerData.publicInfo.Nick, RoleManager.instance.RoleId);
            }
        });
    }

    public void startGuide(int index, int keyType, int keyLong, bool guide, Action<int, int> completeKeyAction)
    {
        TaikoGuidePanel panel = Panel;
        if (panel != null)
        {
            // completeKeyAction is passed to the panel together with the key.
            panel.LoadKey(index, keyType, keyLong, guide, completeKeyAction);
        }
    }

    public void SetScore(int score)
    {
        TaikoGuidePanel panel = Panel;
        if (panel != null && panel.m_Role != null)
        {
            panel.m_Role.SetScore(score.ToString());
        }
    }

    public void SetContentRootActive(bool active)
    {
        TaikoGuidePanel panel = Panel;
        if (panel != null)
        {
            panel.SetContentRootActive(active);
        }
    }

    public void ExitTaikoGuidePanel()
    {
        UIManager.instance.DestroyPanel(PanelName, false);
    }
}
