using UnityEngine;

/// <summary>
/// Walks a player in the room: Move steps it one frame along a direction (the joystick), MoveTo walks
/// it to a position (another player's reported place). It stays inside MoveBorder, whose x and y are
/// the least and greatest x, and width and height the least and greatest z.
/// </summary>
public class MoveAI : CharacterControl
{
    public float speed = 1f;

    public Rect MoveBorder = new Rect(float.MinValue, float.MaxValue, float.MinValue, float.MaxValue);

    private Vector3? m_Target;

    /// <summary>One frame's step along dir; false when the player cannot go that way.</summary>
    public bool Move(Vector3 dir)
    {
        m_Target = null;
        dir.y = 0;
        if (dir == Vector3.zero)
        {
            return false;
        }
        Vector3 from = transform.localPosition;
        Vector3 to = Clamp(from + dir.normalized * speed * Time.deltaTime);
        if (to == from)
        {
            return false;
        }
        transform.forward = dir.normalized;
        transform.localPosition = to;
        Work();
        return true;
    }

    /// <summary>Walks to position at speed, a step each frame.</summary>
    public void MoveTo(Vector3 position, float speed)
    {
        this.speed = speed;
        m_Target = Clamp(position);
        Work();
    }

    public override void Idle()
    {
        m_Target = null;
        base.Idle();
    }

    void Update()
    {
        if (m_Target == null)
        {
            return;
        }
        Vector3 from = transform.localPosition;
        Vector3 to = Vector3.MoveTowards(from, m_Target.Value, speed * Time.deltaTime);
        Vector3 dir = to - from;
        dir.y = 0;
        if (dir != Vector3.zero)
        {
            transform.forward = dir.normalized;
        }
        transform.localPosition = to;
        if (to == m_Target.Value)
        {
            Idle();
        }
    }

    Vector3 Clamp(Vector3 p)
    {
        p.x = Mathf.Clamp(p.x, MoveBorder.x, MoveBorder.y);
        p.z = Mathf.Clamp(p.z, MoveBorder.width, MoveBorder.height);
        return p;
    }
}
