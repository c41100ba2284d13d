using System;
using UnityEngine;

/// <summary>
/// Autumn festival event panel: the list of festival items to collect and the list of rewards to
/// claim. AutumnFestivityProxy fills both lists; the close button calls Action_Exit.
/// </summary>
public class AutumnFestivityPanel : BaseDialogPanel
{
    public static Action Action_Exit;

    public GameObject m_CloseBtn;
    public UIWrapContentEx m_Item1List;
    public GameObject m_Item1Prefab;
    public UIWrapContentEx m_Item2List;
    public GameObject m_Item2Prefab;

    public WrapContentImpl<AutumnFestivityItem1> m_Items1 = new WrapContentImpl<AutumnFestivityItem1>();
    public WrapContentImpl<AutumnFestivityItem2> m_Items2 = new WrapContentImpl<AutumnFestivityItem2>();

    private int m_ListCount = 6;

    protected override void Awake()
    {
        base.Awake();
        m_Items1.Init(m_ListCount, m_Item1Prefab, m_Item1List, null, true);
        m_Items2.Init(m_ListCount, m_Item2Prefab, m_Item2List, null, true);
        UIEventListener.Get(m_CloseBtn).onClick = (GameObject go) => { if (Action_Exit != null) Action_Exit(); };
    }
}
