using UnityEngine;

/// <summary>
/// The suit plans (UIPath.MultiSuitPlanPanel): the list of the role's saved suits under suitsRoot/list/grid.
/// </summary>
public class MultiSuitPlanPanel : BaseDialogPanel
{
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }
}
