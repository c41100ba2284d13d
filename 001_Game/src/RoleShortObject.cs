using RALSAVO;
using UnityEngine;

/// <summary>
/// A dancer's card on the match loading screen: name, power, dance value, grade, skills and the
/// 3D avatar shown for it.
/// </summary>
public class RoleShortObject : MonoBehaviour
{
    public PlayerPublicInfo roleInfo;

    public UIShow3D avatar;

    public GameObject rootx;
    public GameObject loadPos;
    public GameObject shortCut;
    public GameObject text2Root;

    public UILabel namex;
    public UILabel power;
    public UILabel danceValue;
    public UILabel dan;
    public UILabel option;

    public UISprite bk1;

    /// <summary>One icon per skill slot; the sprite is named after the skill id.</summary>
    public UISprite[] skillIcons;

    public UIGrid grid;

    public void SetSkills(RoleSkillInfo skillInfo)
    {
        if (skillIcons == null)
        {
            return;
        }
        int count = skillInfo != null ? skillInfo.arrSkillInfo.Count : 0;
        for (int i = 0; i < skillIcons.Length; i++)
        {
            if (skillIcons[i] == null)
            {
                continue;
            }
            bool used = i < count;
            skillIcons[i].gameObject.SetActive(used);
            if (used)
            {
                skillIcons[i].spriteName = ((int)skillInfo.arrSkillInfo[i].skillID).ToString();
            }
        }
    }

    public void Repostionx()
    {
        if (grid != null)
        {
            grid.Reposition();
        }
    }
}
