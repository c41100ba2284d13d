using UnityEngine;

/// <summary>
/// Keeps the particles of an effect inside a rectangle of the UI (a scrolled list's view): the
/// world rectangle between m_LeftTop and m_RightBottom is passed to the particle materials' clip area.
/// </summary>
public class LimitParticleRange : MonoBehaviour
{
    public GameObject m_LeftTop;
    public GameObject m_RightBottom;

    void LateUpdate()
    {
        if (m_LeftTop == null || m_RightBottom == null)
        {
            return;
        }
        Vector3 a = m_LeftTop.transform.position;
        Vector3 b = m_RightBottom.transform.position;
        Vector4 area = new Vector4(Mathf.Min(a.x, b.x), Mathf.Min(a.y, b.y), Mathf.Max(a.x, b.x), Mathf.Max(a.y, b.y));
        foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material m in r.materials)
            {
                if (m != null)
                {
                    m.SetVector("_Area", area);
                }
            }
        }
    }
}
