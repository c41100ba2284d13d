using System;
using UnityEngine;

/// <summary>
/// Drives the OSU-mode tutorial that the Lua guide script runs: opens its panel, shows the score,
/// the combo and the teaching role, and puts the keys the script asks for; a key hit perfect adds
/// to the combo, any other result breaks it.
/// </summary>
public class OSUGuideProxy : Singleton<OSUGuideProxy>
{
    private int m_Combo;

    private OSUGuidePanel Panel
    {
        get { return SingletonBehaviour<UIManager>.instance.GetPanelComp<OSUGuidePanel>(UIPath.OSUGuidePanel, false); }
    }

    public void ShowOSUGuidePanel()
    {
        m_Combo = 0;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.OSUGuidePanel);
    }

    public void SetRoleActive(bool active)
    {
        if (Panel != null)
        {
            Panel.SetRoleActive(active);
        }
    }

    public void SetScore(int score)
    {
        if (Panel != null)
        {
            Panel.SetScore(score);
        }
    }

    public void SetComboNum(int combo)
    {
        m_Combo = combo;
        if (Panel != null)
        {
            Panel.SetCombo(combo);
        }
    }

    /// <summary>
    /// A key at the screen point; with step it may be hit at once (else when StepOsuKey says so).
    /// guide: a teaching key, whose hit does not count for the combo.
    /// </summary>
    public void LoadOSUKeyFormScreenPos(int index, OSUGuideKeyType type, Vector3 screenPos, bool guide, bool step, Action<int> perfectAction, Action<int, int> completeKeyAction, Action<int> comboAction)
    {
        if (Panel == null)
        {
            return;
        }
        OSUGuideKey key = Panel.LoadKey(index, type, screenPos);
        key.m_ActionPerfectPoint += perfectAction;
        key.m_ActionComplete += completeKeyAction;
        key.m_ActionComplete += (int keyIndex, int result) =>
        {
            if (guide)
            {
                return;
            }
            SetComboNum(result == 0 ? m_Combo + 1 : 0);
            if (comboAction != null)
            {
                comboAction(m_Combo);
            }
        };
        if (step)
        {
            key.Step();
        }
    }

    public void StepOsuKey(int index)
    {
        if (Panel != null)
        {
            Panel.StepKey(index);
        }
    }

    public void Over()
    {
        m_Combo = 0;
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.OSUGuidePanel);
    }
}
