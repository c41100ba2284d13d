using UnityEngine;

/// <summary>
/// A row of stars: the first currentStar child stars are shown, the rest hidden.
/// </summary>
public class RatingStars : MonoBehaviour
{
    private int m_CurrentStar;

    public int currentStar
    {
        get { return m_CurrentStar; }
        set
        {
            m_CurrentStar = value;
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(i < value);
            }
        }
    }
}
