// Stands in for the NGUI UI plug-in: UILabel, a text widget. Holds its text and styling.
using UnityEngine;

public partial class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    [SerializeField] string mText = "";
    public Effect effectStyle;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = Vector2.one;
    public bool applyGradient;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public Overflow overflowMethod;
    public int fontSize = 16;

    public string text
    {
        get { return mText; }
        set
        {
            if (mText == value) return;
            mText = value ?? "";
            MarkAsChanged();
            if (overflowMethod == Overflow.ResizeFreely || overflowMethod == Overflow.ResizeHeight) ProcessText();
        }
    }

    // Rough measure of the printed text: one cell of fontSize per character, lines split on '\n'.
    Vector2 printedSize
    {
        get
        {
            string[] lines = NGUIText.StripSymbols(mText).Split('\n');
            int longest = 0;
            foreach (string l in lines) longest = Mathf.Max(longest, l.Length);
            return new Vector2(longest * fontSize, lines.Length * fontSize);
        }
    }

    void ProcessText()
    {
        Vector2 size = printedSize;
        if (overflowMethod == Overflow.ResizeFreely) SetDimensions(Mathf.CeilToInt(size.x), Mathf.CeilToInt(size.y));
        else if (overflowMethod == Overflow.ResizeHeight) SetDimensions(width, Mathf.CeilToInt(size.y));
    }

    public override void MakePixelPerfect() { base.MakePixelPerfect(); ProcessText(); }
}
