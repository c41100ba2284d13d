using UnityEngine;

/// <summary>
/// The bag (UIPath.BagPanel): the goods list by type tabs (bag/goods), each good with its operation buttons, and the suit part (bag/suit); the tutorials point at these widgets.
/// </summary>
public class BagPanel : BaseDialogPanel
{
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }
}
