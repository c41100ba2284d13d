// Stands in for the NGUI UI plug-in: UILabel, a text widget. Holds its text and styling.
using UnityEngine;

public partial class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }

    [SerializeField] string mText = "";
    public int fontSize = 16;
    public Effect effectStyle;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = Vector2.one;
    public bool applyGradient;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);

    public string text
    {
        get { return mText; }
        set { if (mText != value) { mText = value ?? ""; MarkAsChanged(); } }
    }
}
