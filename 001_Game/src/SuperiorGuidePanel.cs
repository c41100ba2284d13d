using UnityEngine;

/// <summary>
/// The guide hand panel drawn over other panels: each of its pointing hands can be moved to a
/// screen point (with a rotation) and shown, or put away.
/// </summary>
public class SuperiorGuidePanel : BasePanel
{
    public GameObject[] m_Points = new GameObject[0];

    /// <summary>
    /// Moves hand index to the screen point (over duration seconds when above 0), turned by
    /// euler, and shows or hides it.
    /// </summary>
    public void TriggerPointScreen(int index, Vector3 screenPos, Vector3 euler, bool show, float duration = 0f)
    {
        GameObject point = GetPoint(index);
        if (point == null)
            return;
        Camera camera = m_kCamera != null ? m_kCamera : NGUIUtil.FindUICamera(gameObject);
        Vector3 worldPos = camera != null ? camera.ScreenToWorldPoint(screenPos) : screenPos;
        worldPos.z = point.transform.position.z;
        point.transform.localEulerAngles = euler;
        if (duration > 0f)
        {
            TweenPosition.Begin(point, duration, worldPos, true);
        }
        else
        {
            point.transform.position = worldPos;
        }
        point.SetActive(show);
    }

    public void DisablePoint(int index)
    {
        GameObject point = GetPoint(index);
        if (point != null)
        {
            point.SetActive(false);
        }
    }

    GameObject GetPoint(int index)
    {
        if (m_Points != null && index >= 0 && index < m_Points.Length && m_Points[index] != null)
            return m_Points[index];
        // Hands not set in the prefab are its children "Point0", "Point1" ...
        Transform child = transform.Find("Point" + index);
        return child != null ? child.gameObject : null;
    }
}
