using UnityEngine;

/// <summary>
/// Hides the given UI objects after hideDelay seconds without a touch or click, and shows them
/// again on the next one; disabling the control shows them and stops the hiding.
/// </summary>
public class HideUIControl : MonoBehaviour
{
    public GameObject[] targets;

    public float hideDelay = 5f;

    private float m_IdleTime;

    private bool m_Hidden;

    void Update()
    {
        if (Input.GetMouseButton(0) || Input.touchCount > 0)
        {
            m_IdleTime = 0;
            SetHidden(false);
            return;
        }
        m_IdleTime += Time.deltaTime;
        if (m_IdleTime >= hideDelay)
        {
            SetHidden(true);
        }
    }

    void OnDisable()
    {
        m_IdleTime = 0;
        SetHidden(false);
    }

    private void SetHidden(bool hidden)
    {
        if (m_Hidden == hidden || targets == null)
        {
            return;
        }
        m_Hidden = hidden;
        foreach (GameObject target in targets)
        {
            if (target != null)
            {
                target.SetActive(!hidden);
            }
        }
    }
}
