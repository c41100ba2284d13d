using UnityEngine;

/// <summary>
/// The tips of one item (UIPath.ItemTipsPanel), with its operation buttons under root/itemarea/button (level up, make ...).
/// </summary>
public class ItemTipsPanel : BaseDialogPanel
{
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }
}
