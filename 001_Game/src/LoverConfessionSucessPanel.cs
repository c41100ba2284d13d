/*
 * Dialog for a successful confession. It closes itself five seconds after it starts, then asks
 * HintProxy to show its next hint.
 */
using UnityEngine;
using System.Collections;

public class LoverConfessionSucessPanel : BaseDialogPanel
{
    IEnumerator Start()
    {
        yield return new WaitForSeconds(5);
        Close();
    }

    void InitData(UIData<ShowConfessionResultHint> result)
    {
    }

    public override void CloseRightNow()
    {
        base.CloseRightNow();
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
