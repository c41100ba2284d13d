/*
 * Holds preset label looks and copies them between a UILabel and a LabelStyle. Each copy method
 * transfers the same seven settings: color, effect style, effect color, effect distance, the
 * gradient flag and both gradient colors.
 */
using UnityEngine;
/// <summary>
/// Simple way of switching Style of label
/// </summary>
public class UILabelStyles : MonoBehaviour
{
    [System.Serializable]
    public class LabelStyle
    {
        public Color color = Color.white;
        public UILabel.Effect effect;

        public Color effectColor = Color.black;
        public Vector2 effectDistance = Vector2.one;

        public bool Gradient = false;
        public Color GradientTop = Color.white;
        public Color GradientBottom = Color.white;
    }

    /// <summary>
    /// Both arrays start with two entries: two default styles and two white colors.
    /// </summary>
    public LabelStyle[] styles = new LabelStyle[]{ new LabelStyle(), new LabelStyle() };

    public Color[] colors = new Color[]{ Color.white, Color.white };

    /// <summary>
    /// Overwrites all seven settings on the label, so any earlier color, effect or gradient on it
    /// is replaced.
    /// </summary>
    public static void CopyStyleToLabel (UILabel label, LabelStyle style)
    {
        label.color = style.color;
        label.effectStyle = style.effect;
        label.effectColor = style.effectColor;
        label.effectDistance = style.effectDistance;
        label.applyGradient = style.Gradient;
        label.gradientTop = style.GradientTop;
        label.gradientBottom = style.GradientBottom;
    }

    /// <summary>
    /// Writes into the style instance that is passed in, so a style held in styles is changed in
    /// place.
    /// </summary>
    public static void CopyStyleFromLabel (UILabel label, LabelStyle style)
    {
        style.color = label.color;
        style.effect = label.effectStyle;
        style.effectColor = label.effectColor;
        style.effectDistance = label.effectDistance;
        style.Gradient = label.applyGradient;
        style.GradientTop = label.gradientTop;
        style.GradientBottom = label.gradientBottom;
    }
}
