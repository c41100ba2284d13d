using UnityEngine;

/// <summary>
/// A number label: setting Score shows it on the label of this object.
/// </summary>
public class ScoreLabel : MonoBehaviour
{
    public UILabel label;

    private int m_Score;

    public int Score
    {
        get { return m_Score; }
        set
        {
            m_Score = value;
            if (label == null)
            {
                label = GetComponent<UILabel>();
            }
            if (label != null)
            {
                label.text = value.ToString();
            }
        }
    }
}
