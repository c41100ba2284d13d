/*
 * Lets the player pick a voice-changer effect with a toggle group and applies it through
 * GVoiceManager only on confirm; cancel just closes the panel.
 */
using System.Collections.Generic;
using gcloud_voice;
using UnityEngine;

/// <summary>
/// 变声设置面板
/// </summary>
public class ChangeVoicePanel : BaseDialogPanel {
    /// <summary>
    /// Maps each toggle index to a SoundEffects value, in toggle order.
    /// </summary>
    private readonly List<int> VoiceList = new List<int> {9, 5, 4, 8, 3, 7, 6};

    public UIToggleGroup VoiceToggle;
    public UIButton CancelBtn;
    public UIButton ConfirmBtn;

    private int curIndex = 0;

    void Start() {
        EventDelegate.Add(VoiceToggle.OnToggleChange, ToggleChangeHandler);
        EventDelegate.Add(CancelBtn.onClick, Close);
        EventDelegate.Add(ConfirmBtn.onClick, OnConfirm);

        UpdateState();
    }

    void UpdateState() {
        var index = VoiceList.IndexOf((int)GVoiceManager.instance.VoiceEffectType);
        // If the current effect is not in the list, the toggle and curIndex stay at 0, so
        // confirming applies effect 9.
        if (index == -1) {
            return;
        }

        VoiceToggle.SelecedIndex = index;
        curIndex = index;
    }

    void ToggleChangeHandler() {
        curIndex = VoiceToggle.SelecedIndex;
    }

    void OnConfirm() {

        GVoiceManager.instance.ChangeVoiceEffect((SoundEffects) VoiceList[curIndex]);
        Close();
    }
}
