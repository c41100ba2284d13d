using UnityEngine;

/// <summary>
/// Points on Bezier curves.
/// </summary>
public static class Bezier
{
    /// <summary>The point at t (0..1) of the quadratic curve from p0 to p2 pulled toward p1.</summary>
    public static Vector3 SecondOrder(Vector3 p0, Vector3 p1, Vector3 p2, float t)
    {
        float u = 1f - t;
        return u * u * p0 + 2f * u * t * p1 + t * t * p2;
    }
}
