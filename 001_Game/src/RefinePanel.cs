using UnityEngine;

/// <summary>
/// The item refining panel (UIPath.RefinePanel): the level-up page and the rank-up page with their buttons.
/// </summary>
public class RefinePanel : BaseDialogPanel
{
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }
}
