/*
 * Dialog reporting a failed confession. It shows the name after "FROM:" and moves to the next hint
 * when it closes.
 */
using UnityEngine;

public class LoverConfessionFailPanel : BaseDialogPanel
{
    public UILabel fromNameLabel;

    void InitData(UIData<ShowConfessionResultHint> result)
    {
        fromNameLabel.text = "FROM:" + result.data.ToName;
    }

	void Start ()
    {
	}
	
	void Update ()
    {
    }

    public override void CloseRightNow()
    {
        base.CloseRightNow();
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
