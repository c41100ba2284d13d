using UnityEngine;

/// <summary>
/// The clock of an AU play core: seconds of real time since StartUp.
/// </summary>
public class BelroraRealTime
{
    private float m_StartTime;

    public void StartUp()
    {
        m_StartTime = Time.realtimeSinceStartup;
    }

    public float realTime
    {
        get { return Time.realtimeSinceStartup - m_StartTime; }
    }
}
