/*
 * Shows a panel with one button; the click, wired in Start, logs and then calls BindIM on the
 * SDKManager singleton.
 */
using UnityEngine;

public class IMBindPanel : BaseDialogPanel {
    public UIButton m_bindBtn;

    void Start()
    {
        EventDelegate.Add(m_bindBtn.onClick, OnBind);
    }

    void OnBind()
    {
        Debug.Log("OnBind");
        SingletonMonoBehaviour<SDKManager>.instance.BindIM();
    }

    void OnDestroy()
    {
    }
}
