// Stands in for the NGUI UI plug-in: UIBasicSprite, UISprite (a sprite of an atlas, by name) and
// UITexture (a widget showing one texture). They hold their state; nothing is drawn.
using UnityEngine;

public abstract partial class UIBasicSprite : UIWidget
{
    float mFillAmount = 1f;

    public float fillAmount { get { return mFillAmount; } set { float v = Mathf.Clamp01(value); if (v != mFillAmount) { mFillAmount = v; MarkAsChanged(); } } }
}

public class UISprite : UIBasicSprite
{
    [SerializeField] string mSpriteName = "";
    [SerializeField] UIAtlas mAtlas;

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; MarkAsChanged(); } }
    public string spriteName { get { return mSpriteName; } set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } } }
}

public class UITexture : UIBasicSprite
{
    // The texture's own size.
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        Texture tex = mainTexture;
        if (tex != null) SetDimensions(tex.width, tex.height);
    }
}
