/*
 * Singleton wrapper that opens EffectMessagePanel with the given text and reports the choice to
 * the caller's callback: OK for submit and Cancle for cancel.
 */
using UnityEngine;

public class EffectMessage : Singleton<EffectMessage>
{
    System.Action<Result> m_callback;

    public enum Result
    {
        OK,
        Cancle,
        Close,
    }

    public void ShowConfirmBox(string content, System.Action<Result> callBack, bool maskColliderEnable = true)
    {
        // Only one callback is held, so opening a second box before the first is answered replaces
        // it.
        m_callback = callBack;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<EffectMessagePanel>(UIPath.EffectMessagePanel, delegate (EffectMessagePanel panel)
        {
            EffectMessagePanel.m_actionClose = onActionCloseHandle;
            EffectMessagePanel.m_actionSubmit = onActionSubmitHandle;
            panel.upDateText(content);
        });
    }

    void onActionCloseHandle()
    {
        m_callback(Result.Cancle);
    }

    void onActionSubmitHandle()
    {
        m_callback(Result.OK);
    }
}
