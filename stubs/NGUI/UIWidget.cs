// Stands in for the NGUI UI plug-in: UIWidget, a rectangle of the UI with colour, depth, size and
// pivot. Nothing is drawn; the widget holds its state.
using UnityEngine;

public partial class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);

    Color mColor = Color.white;
    Pivot mPivot = Pivot.Center;
    int mWidth = 100;
    int mHeight = 100;
    int mDepth;
    public OnPostFillCallback onPostFill;
    // The batch the widget is drawn in; none is made here, so it stays null unless set.
    public UIDrawCall drawCall;
    Material mMat;
    Texture mTex;

    public virtual Color color { get { return mColor; } set { mColor = value; MarkAsChanged(); } }
    public override float alpha { get { return mColor.a; } set { Color c = mColor; c.a = value; color = c; } }
    public virtual Pivot pivot { get { return mPivot; } set { mPivot = value; } }
    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public virtual int width { get { return mWidth; } set { SetDimensions(value, mHeight); } }
    public virtual int height { get { return mHeight; } set { SetDimensions(mWidth, value); } }
    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } set { SetDimensions(Mathf.RoundToInt(value.x), Mathf.RoundToInt(value.y)); } }
    public virtual Texture mainTexture { get { return mTex != null ? mTex : (mMat != null ? mMat.mainTexture : null); } set { mTex = value; MarkAsChanged(); } }
    public virtual Material material { get { return mMat; } set { mMat = value; MarkAsChanged(); } }
    public virtual bool polygon { get { return false; } }

    // Corners bottom-left, top-left, top-right, bottom-right in the widget's own space.
    internal override Vector3[] localCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * mWidth, y0 = -po.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
            return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    internal Vector3[] worldCorners
    {
        get { Vector3[] c = localCorners; for (int i = 0; i < 4; ++i) c[i] = transform.TransformPoint(c[i]); return c; }
    }

    protected void SetDimensions(int w, int h)
    {
        w = Mathf.Max(w, 2); h = Mathf.Max(h, 2);
        if (w == mWidth && h == mHeight) return;
        mWidth = w; mHeight = h;
        MarkAsChanged();
    }

    // Nothing is drawn, so there is no geometry to rebuild.
    public virtual void MarkAsChanged() { }
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
    }

    // Places the widget between its anchored targets' sides.
    protected override void OnAnchor()
    {
        Transform parent = transform.parent;
        Vector3 pos = transform.localPosition;
        Vector2 po = pivotOffset;
        float x0 = pos.x - po.x * mWidth, y0 = pos.y - po.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
        Vector3[] s;
        if ((s = leftAnchor.GetSides(parent)) != null) x0 = Mathf.Lerp(s[0].x, s[2].x, leftAnchor.relative) + leftAnchor.absolute;
        if ((s = rightAnchor.GetSides(parent)) != null) x1 = Mathf.Lerp(s[0].x, s[2].x, rightAnchor.relative) + rightAnchor.absolute;
        if ((s = bottomAnchor.GetSides(parent)) != null) y0 = Mathf.Lerp(s[3].y, s[1].y, bottomAnchor.relative) + bottomAnchor.absolute;
        if ((s = topAnchor.GetSides(parent)) != null) y1 = Mathf.Lerp(s[3].y, s[1].y, topAnchor.relative) + topAnchor.absolute;
        transform.localPosition = new Vector3(Mathf.Lerp(x0, x1, po.x), Mathf.Lerp(y0, y1, po.y), pos.z);
        SetDimensions(Mathf.RoundToInt(x1 - x0), Mathf.RoundToInt(y1 - y0));
    }

    protected virtual void Awake() { }
    protected virtual void OnUpdate() { }
    protected virtual void Update() { if (isAnchored) OnAnchor(); OnUpdate(); }

    // Geometry of the widget; the stand-in draws nothing, so the base fills no vertices.
    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }
}
