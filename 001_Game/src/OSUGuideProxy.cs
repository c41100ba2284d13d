using System;
using UnityEngine;

/// <summary>
/// The OSU-mode tutorial as the Lua guide drives it: opens the tutorial panel, loads its keys at
/// screen positions, makes them hittable step by step, counts the combo, shows score and combo,
/// and clears everything when the tutorial is over.
/// </summary>
public class OSUGuideProxy : Singleton<OSUGuideProxy>
{
    private SuperiorGuidePanel m_kHandPanel;
    private int m_Combo;

    private OSUGuidePanel Panel
    {
        get { return UIManager.instance.GetPanelComp<OSUGuidePanel>(UIPath.OSUGuidePanel, false); }
    }

    public void ShowOSUGuidePanel()
    {
        m_Combo = 0;
        UIManager.instance.AddPanelStartAsync(UIPath.OSUGuidePanel, delegate(GameObject go)
        {
            OSUGuidePanel panel = go.GetComponent<OSUGuidePanel>();
            if (panel != null && panel.m_Role != null)
            {
                panel.m_Role.SetRoleInfo(RoleManager.instance.myPlayerData.publicInfo.Nick, RoleManager.instance.RoleId);
            }
            if (panel != null)
            {
                panel.SetComboNum(0);
            }
        });
    }

    public void SetRoleActive(bool active)
    {
        OSUGuidePanel panel = Panel;
        if (panel != null)
            panel.SetRoleActive(active);
    }

    public void SetScore(int score)
    {
        OSUGuidePanel panel = Panel;
        if (panel != null)
            panel.SetScore(score);
    }

    public void SetComboNum(int combo)
    {
        m_Combo = combo;
        OSUGuidePanel panel = Panel;
        if (panel != null)
            panel.SetComboNum(combo);
    }

    /// <summary>
    /// Loads tutorial key index of the type at screenPos (UIRoot design pixels). With step the key
    /// is hittable at once, else only after StepOsuKey; with guide the guide hand points at it
    /// until it is done. A perfect hit raises the combo and reports it to comboAction.
    /// </summary>
    public void LoadOSUKeyFormScreenPos(int index, OSUGuideKeyType eType, Vector3 screenPos, bool guide, bool step, Action<int> perfectAction, Action<int, int> completeKeyAction, Action<int> comboAction)
    {
        OSUGuidePanel panel = Panel;
        if (panel == null)
            return;
        Action<int> onPerfect = delegate(int key)
        {
            if (perfectAction != null)
                perfectAction(key);
            m_Combo++;
            if (comboAction != null)
                comboAction(m_Combo);
        };
        Action<int, int> onComplete = delegate(int key, int result)
        {
            HideGuideHand();
            if (completeKeyAction != null)
                completeKeyAction(key, result);
            OSUGuidePanel current = Panel;
            if (current != null)
                current.DestroyKey(key);
        };
        OSUGuideKey osuKey = panel.LoadKey(index, eType, screenPos, onPerfect, onComplete);
        if (osuKey == null)
            return;
        if (step)
            osuKey.Step();
        if (guide)
            ShowGuideHand(osuKey.transform, panel);
    }

    public void StepOsuKey(int index)
    {
        OSUGuidePanel panel = Panel;
        if (panel != null)
            panel.StepKey(index);
    }

    /// <summary>
    /// 到过场时，清除教学所有的活动
    /// </summary>
    public void Over()
    {
        HideGuideHand();
        OSUGuidePanel panel = Panel;
        if (panel != null)
            panel.DestroyAllKey();
        m_Combo = 0;
        UIManager.instance.DestroyPanel(UIPath.OSUGuidePanel, false);
    }

    private void ShowGuideHand(Transform target, OSUGuidePanel panel)
    {
        m_kHandPanel = UIManager.instance.GetPanelComp<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel);
        if (m_kHandPanel == null)
        {
            // The hand panel comes up asynchronously; the hand shows from the next key on.
            UIManager.instance.AddPanelAsync(UIPath.SuperiorGuidePanel);
            return;
        }
        if (m_kHandPanel.m_kCamera != null && panel.m_kCamera != null)
            m_kHandPanel.m_kCamera.depth = panel.m_kCamera.depth + 0.02f;
        Vector2 kUIPos = new Vector2();
        Vector3 kWorldPos = new Vector3();
        if (BasePanel.GetWidgetScreenPos(target, ref kWorldPos, ref kUIPos, null))
        {
            m_kHandPanel.TriggerPointScreen(0, kWorldPos, Vector3.zero, true);
        }
    }

    private void HideGuideHand()
    {
        if (m_kHandPanel != null)
            m_kHandPanel.DisablePoint(0);
    }
}
