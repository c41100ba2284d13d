/*
 * Shows a VIP level-up notice that ignores taps on the mask for the first 2.5 seconds after Start,
 * then closes on the next tap and calls HintProxy.ShowNext.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class VipLevelUpPanel : BaseDialogPanel
{
    public GameObject m_Mask;
    public UILabel m_VipLabel;
    private bool m_PassForceTime = false;

    public void InitWidgets() {
        if (m_Inited)
        {
            return;
        }
        UIEventListener.Get(m_Mask).onClick = (GameObject go) =>
        {
            if (m_PassForceTime) {
                Close();
                HintProxy.instance.ShowNext(true);
            }
        };

        m_Inited = true;
    }

    public void SetVipLabel(string vip)
    {
        m_VipLabel.text = vip;
    }

    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

    void Start() {
        StartCoroutine(DelayClose(2.5f));
    }
    /// <summary>
    /// Only sets m_PassForceTime; the panel still waits for a tap to close.
    /// </summary>
    IEnumerator DelayClose(float delay)
    {
        yield return new WaitForSeconds(delay);
        m_PassForceTime = true;
    }
    void Update() {


    }
}
