using System;
using UnityEngine;

/// <summary>
/// The number board: the digit keys (children of m_Keys named "0" to "9"), back and OK, raised
/// as static events; its background sits beside the field that opened it.
/// </summary>
public class NumberBoardPanel : BaseDialogPanel
{
    public static event Action<int> Action_Number;

    public static event Action Action_Back;

    public static event Action Action_OK;

    public GameObject m_Bk;

    public GameObject m_Keys;

    public GameObject m_Back;

    public GameObject m_OK;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i <= 9; i++)
        {
            int digit = i;
            UIEventListener.Get(m_Keys.transform.Find(i.ToString()).gameObject).onClick += go => { if (Action_Number != null) Action_Number(digit); };
        }
        UIEventListener.Get(m_Back).onClick += go => { if (Action_Back != null) Action_Back(); };
        UIEventListener.Get(m_OK).onClick += go => { if (Action_OK != null) Action_OK(); };
    }

    public void SetBkPosition(Vector3 triggerPos, Vector3 offset)
    {
        m_Bk.transform.position = triggerPos;
        m_Bk.transform.localPosition += offset;
    }
}
