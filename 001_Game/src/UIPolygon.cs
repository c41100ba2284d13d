/*
 * Draws a filled polygon as a triangle fan. The fan has a center vertex at the widget origin plus
 * one vertex per entry in mVerts, and it uses its own material with no texture.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIPolygon : UIWidget
{

    public Material mat;

    public Color mCenterColor;
    public Color mVertColor;

    public Vector3[] mVerts;

    public override Texture mainTexture
    {
        get
        {
            return null;
        }

        set
        {
        }
    }

    public override Material material
    {
        get
        {

            return mat;
        }

        set
        {
            mat = value;
        }
    }

    public override bool polygon
    {
        get
        {
            return true;
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Null or fewer than three points add no geometry at all.
        if (mVerts == null)
        {
            return;
        }

        if (mVerts.Length < 3)
        {
            return;
        }

        // The center takes mCenterColor and every outer point takes mVertColor, so the fill blends
        // between them. All UVs are zero because no texture is sampled.
        verts.Add(Vector3.zero);
        uvs.Add(new Vector2(0f, 0f));
        cols.Add((Color32)mCenterColor);

        foreach (var item in mVerts)
        {
            verts.Add(item);
            uvs.Add(new Vector2(0f, 0f));
            cols.Add((Color32)mVertColor);
        }
        // onPostFill is called with start offset 0.
        if (onPostFill != null)
            onPostFill(this, 0, verts, uvs, cols);


    }
}
