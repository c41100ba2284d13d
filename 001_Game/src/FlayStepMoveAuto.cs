using UnityEngine;

/// <summary>
/// Keeps the board game's camera on KiKi while it walks on its own (enabled only then): the
/// camera glides to the target's position in the plane of the map.
/// </summary>
public class FlayStepMoveAuto : MonoBehaviour
{
    public Transform m_Target;
    public float m_Speed = 5f;

    private void LateUpdate()
    {
        if (m_Target == null)
        {
            return;
        }
        Vector3 goal = new Vector3(m_Target.position.x, m_Target.position.y, transform.position.z);
        transform.position = Vector3.Lerp(transform.position, goal, Mathf.Clamp01(Time.deltaTime * m_Speed));
    }
}
