using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Confirmation of a vote that costs no items in the celebrity contest: confirming votes for the
/// chosen entrant.
/// </summary>
public class ShareCelebrity : BaseDialogPanel
{
    public GameObject m_OK;
    public GameObject m_Cancel;

    private long m_AimRoleId;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_OK).onClick = go =>
        {
            CelebrityProxy proxy = Singleton<CelebrityProxy>.instance;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(proxy.GetEnmVoteActOptVoteReq(proxy.ActIndex, m_AimRoleId, new List<ItemBase>()));
            Close();
        };
        UIEventListener.Get(m_Cancel).onClick = go => Close();
    }

    public void SetHandler(long aimRoleId)
    {
        m_AimRoleId = aimRoleId;
    }
}
