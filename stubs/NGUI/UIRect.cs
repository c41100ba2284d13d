// Stands in for the NGUI UI plug-in: UIRect, the base of widgets and panels, with its four anchors.
using UnityEngine;

public abstract partial class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;
        internal UIRect rect;
        public Camera targetCam;

        internal AnchorPoint() { }
        internal AnchorPoint(float relative) { this.relative = relative; }

        // The target's sides (left, top, right, bottom) in relativeTo's space, or null if the
        // target is not a UI rectangle.
        public Vector3[] GetSides(Transform relativeTo)
        {
            if (target == null) return null;
            if (rect == null) rect = target.GetComponent<UIRect>();
            // A target with no UIRect, such as a camera, gives null in this stub, so a widget
            // anchored to it keeps its own edge on that side; NGUI returns the camera's view sides
            // instead.
            return rect != null ? rect.GetSides(relativeTo) : null;
        }
    }

    public AnchorPoint leftAnchor = new AnchorPoint();
    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint bottomAnchor = new AnchorPoint();
    public AnchorPoint topAnchor = new AnchorPoint(1f);

    public Transform cachedTransform { get { return transform; } }
    public Camera anchorCamera { get { UIRoot root = GetComponentInParent<UIRoot>(); return root != null ? root.GetComponentInChildren<Camera>() : Camera.main; } }
    protected bool isAnchored { get { return leftAnchor.target || rightAnchor.target || topAnchor.target || bottomAnchor.target; } }

    public abstract float alpha { get; set; }
    internal abstract Vector3[] localCorners { get; }

    // Sides in relativeTo's space, from this rectangle's corners.
    internal Vector3[] GetSides(Transform relativeTo)
    {
        Vector3[] c = localCorners;
        Vector3[] s = new Vector3[4];
        s[0] = Vector3.Lerp(c[0], c[1], 0.5f);
        s[1] = Vector3.Lerp(c[1], c[2], 0.5f);
        s[2] = Vector3.Lerp(c[2], c[3], 0.5f);
        s[3] = Vector3.Lerp(c[3], c[0], 0.5f);
        for (int i = 0; i < 4; ++i)
        {
            s[i] = transform.TransformPoint(s[i]);
            if (relativeTo != null) s[i] = relativeTo.InverseTransformPoint(s[i]);
        }
        return s;
    }

    public void ResetAnchors()
    {
        foreach (AnchorPoint a in new[] { leftAnchor, rightAnchor, bottomAnchor, topAnchor })
            a.rect = a.target != null ? a.target.GetComponent<UIRect>() : null;
    }

    public void UpdateAnchors() { ResetAnchors(); OnAnchor(); }
    public void ResetAndUpdateAnchors() { UpdateAnchors(); }

    protected virtual void OnAnchor() { }
}
