using UnityEngine;

/// <summary>
/// Moves an object along a quadratic Bezier curve from its position to `to`, pulled toward the
/// control point (from + control).
/// </summary>
public class TweenBezier : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public Vector3 control;
    public bool worldSpace;

    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set { if (worldSpace) transform.position = value; else transform.localPosition = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Bezier.SecondOrder(from, from + control, to, factor);
    }

    public static TweenBezier Begin(GameObject go, float duration, Vector3 pos, Vector3 control)
    {
        TweenBezier comp = Begin<TweenBezier>(go, duration);
        comp.from = comp.value;
        comp.to = pos;
        comp.control = control;
        return comp;
    }
}
