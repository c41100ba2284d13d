using UnityEngine;

/// <summary>
/// The skill part of the game-skill tooltip: the skill's level, cost and cool-down.
/// </summary>
public class UIGameSkillTooltips : MonoBehaviour
{
    public UILabel m_Level;

    public UILabel m_Mp;

    public UILabel m_Cd;

    public void SetGameSkill(GameSkillReader.TInfo skill)
    {
        m_Level.text = skill.level.ToString();
        m_Mp.text = skill.mp.ToString();
        m_Cd.text = skill.cd.ToString();
    }
}
