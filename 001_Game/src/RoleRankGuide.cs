using UnityEngine;

/// <summary>
/// The player's name and score shown beside a rhythm-mode tutorial.
/// </summary>
public class RoleRankGuide : MonoBehaviour
{
    public UILabel m_Name;
    public UILabel m_Score;

    public void SetRoleInfo(string name, long roleId)
    {
        if (m_Name != null)
        {
            m_Name.text = name;
        }
    }

    public void SetScore(string score)
    {
        if (m_Score != null)
        {
            m_Score.text = score;
        }
    }
}
