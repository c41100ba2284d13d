using UnityEngine;

/// <summary>
/// A badge on a UI object for one red-point id of RedpointProxy: while the object is active it is
/// registered under its id, and the badge (taken from RedpointProxy's pool) shows while the id's
/// count is above 0. EnumChange moves it to another id.
/// </summary>
public class RedPoint : MonoBehaviour
{
    public int eEventType;
    public PointType pointType = PointType.redpoint;

    private GameObject m_Badge;
    private bool m_Registered;

    void OnEnable()
    {
        Singleton<RedpointProxy>.instance.Register(eEventType, this);
        m_Registered = true;
        UpdatePointInfo();
    }

    void OnDisable()
    {
        if (m_Registered)
            Singleton<RedpointProxy>.instance.UnRegister(eEventType, this);
        m_Registered = false;
    }

    void OnDestroy()
    {
        if (m_Badge != null)
            Singleton<RedpointProxy>.instance.DeSpawnRedPointPrefab(m_Badge);
        m_Badge = null;
    }

    public void EnumChange(int type)
    {
        if (m_Registered)
        {
            Singleton<RedpointProxy>.instance.UnRegister(eEventType, this);
            Singleton<RedpointProxy>.instance.Register(type, this);
        }
        eEventType = type;
        UpdatePointInfo();
    }

    public void UpdatePointInfo()
    {
        bool show = Singleton<RedpointProxy>.instance.GetPointNum(eEventType) > 0;
        if (show && m_Badge == null)
            m_Badge = Singleton<RedpointProxy>.instance.GetLockType(gameObject, pointType);
        if (m_Badge != null)
            m_Badge.SetActive(show);
    }
}
