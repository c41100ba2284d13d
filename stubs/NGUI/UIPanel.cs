// Stands in for the NGUI UI plug-in: UIPanel (a group of widgets with depth, alpha and a clipping
// region), UIRoot (the UI's root and its virtual screen size) and UIDrawCall's clipping modes.
using UnityEngine;

public partial class UIPanel : UIRect
{
    public delegate void OnClippingMoved(UIPanel panel);

    public OnClippingMoved onClipMove;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    [SerializeField] float mAlpha = 1f;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; if (onClipMove != null) onClipMove(this); } }
    public Vector2 clipOffset { get { return mClipOffset; } set { if (mClipOffset != value) { mClipOffset = value; if (onClipMove != null) onClipMove(this); } } }
    public Vector4 finalClipRegion { get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); } }

    internal override Vector3[] localCorners
    {
        get
        {
            Vector4 r = finalClipRegion;
            float x0 = r.x - 0.5f * r.z, y0 = r.y - 0.5f * r.w, x1 = x0 + r.z, y1 = y0 + r.w;
            return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    internal Vector3[] worldCorners { get { Vector3[] c = localCorners; for (int i = 0; i < 4; ++i) c[i] = transform.TransformPoint(c[i]); return c; } }

    // Whether a rectangle given by its world corners overlaps the clipping region.
    public bool IsVisible(Vector3 a, Vector3 b, Vector3 c, Vector3 d)
    {
        if (clipping == UIDrawCall.Clipping.None || clipping == UIDrawCall.Clipping.ConstrainButDontClip) return true;
        Vector3[] corners = localCorners;
        float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
        foreach (Vector3 w in new[] { a, b, c, d })
        {
            Vector3 p = transform.InverseTransformPoint(w);
            minX = Mathf.Min(minX, p.x); maxX = Mathf.Max(maxX, p.x); minY = Mathf.Min(minY, p.y); maxY = Mathf.Max(maxY, p.y);
        }
        return !(maxX < corners[0].x || minX > corners[2].x || maxY < corners[0].y || minY > corners[2].y);
    }

    // The offset that brings content spanning min..max (panel space) inside the clipping region.
    public virtual Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 r = finalClipRegion;
        float ox = ConstrainAxis(min.x, max.x, r.x - 0.5f * r.z, r.x + 0.5f * r.z);
        float oy = ConstrainAxis(min.y, max.y, r.y - 0.5f * r.w, r.y + 0.5f * r.w);
        return new Vector3(ox, oy, 0f);
    }

    static float ConstrainAxis(float min, float max, float areaMin, float areaMax)
    {
        if (max - min > areaMax - areaMin) return min > areaMin ? areaMin - min : (max < areaMax ? areaMax - max : 0f);
        if (min < areaMin) return areaMin - min;
        if (max > areaMax) return areaMax - max;
        return 0f;
    }
}

public partial class UIRoot : MonoBehaviour
{
    public int manualWidth = 1280;
    public int manualHeight = 720;

    // The height of the virtual screen the UI is laid out for.
    public int activeHeight { get { return manualHeight; } }
}

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
    // The queue the batch is drawn in (nothing is drawn here; it is only held).
    public int renderQueue = 3000;
}
