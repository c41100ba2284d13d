/*
 * Fills a skill tooltip from a GameSkillReader entry. Each widget is optional and is skipped when
 * not set, and a null skill leaves the tooltip as it was.
 */
using UnityEngine;

/// <summary>
/// The tooltip of a game skill: its icon, level, mana cost, cool down and description.
/// </summary>
public class UIGameSkillTooltips : UIBaseTooltips
{
    public UITexture m_Icon;
    public UILabel m_Level;
    public UILabel m_Mp;
    public UILabel m_Cd;
    public UILabel m_Desc;

    public void SetGameSkill(GameSkillReader.TInfo skill)
    {
        if (skill == null)
        {
            return;
        }
        if (m_Icon != null)
        {
            // The icon is found by the skill key's id and level, while the level label shows
            // skill.level.
            NGUIUtil.SetUITexturePath(m_Icon, GameSkillReader.GetSkillIconPath(skill.key.id, skill.key.level));
        }
        if (m_Level != null)
        {
            m_Level.text = "Lv." + skill.level;
        }
        if (m_Mp != null)
        {
            m_Mp.text = skill.mp.ToString();
        }
        if (m_Cd != null)
        {
            m_Cd.text = skill.cd.ToString();
        }
        if (m_Desc != null)
        {
            m_Desc.text = skill.desc;
        }
    }
}
