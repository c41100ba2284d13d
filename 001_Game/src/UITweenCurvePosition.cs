/*
 * Moves an object like TweenPosition, but x and y each follow their own curve of the tween factor,
 * so the two axes can ease differently while z stays at its start value.
 */
using UnityEngine;

/// <summary>
/// Tween the object's position.
/// </summary>

public class UITweenCurvePosition : TweenPosition
{
    public AnimationCurve AnimCurveX = new AnimationCurve(
      new Keyframe(0f, 0f, 0f, 1f),
      new Keyframe(1f, 1f, 1f, 0f));

    public AnimationCurve AnimCurveY = new AnimationCurve(
     new Keyframe(0f, 0f, 0f, 1f),
     new Keyframe(1f, 1f, 1f, 0f));

    protected override void OnUpdate(float factor, bool isFinished)
    {
        if(AnimCurveX != null && AnimCurveY != null)
        {
            float radioX = AnimCurveX.Evaluate(factor);
            // Blends by the curve output; for example, an output of 0.25 from x 0 to x 100 gives
            // 25.
            float valueX = from.x * (1f - radioX) + to.x * radioX;
            float radioY = AnimCurveY.Evaluate(factor);
            float valueY = from.y * (1f - radioY) + to.y * radioY;
            value = new Vector3(valueX, valueY, from.z);
        }
        else
        {
            value = from * (1f - factor) + to * factor;
        }
    }
}
