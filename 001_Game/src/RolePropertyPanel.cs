using UnityEngine;

/// <summary>
/// Property tab of the profile: the role's five dance stats with their radar, its charm and power.
/// </summary>
public class RolePropertyPanel : MonoBehaviour
{
    public UILabel IntLabel;
    public UILabel DexLabel;
    public UILabel PerLabel;
    public UILabel ChaLabel;
    public UILabel FeeLabel;
    public UILabel ManLabel;
    public UILabel PowerLabel;
    public UIPolygonProress Progress;

    public void SetRole(PlayerPublicInfo role)
    {
        if (role == null)
            return;
        IntLabel.text = role.Int.ToString();
        DexLabel.text = role.Dex.ToString();
        PerLabel.text = role.Per.ToString();
        ChaLabel.text = role.Cha.ToString();
        FeeLabel.text = role.Fee.ToString();
        ManLabel.text = role.Man.ToString();
        PowerLabel.text = role.publicInfo != null ? role.publicInfo.nPower.ToString() : "0";
        // Same axis order as the attribute panel's radar: Int, Dex, Per, Cha, Fee.
        Progress.progresses = new float[5]
        {
            PlayerPublicInfo.GetProgressForValue(role.Int, role.Level),
            PlayerPublicInfo.GetProgressForValue(role.Dex, role.Level),
            PlayerPublicInfo.GetProgressForValue(role.Per, role.Level),
            PlayerPublicInfo.GetProgressForValue(role.Cha, role.Level),
            PlayerPublicInfo.GetProgressForValue(role.Fee, role.Level)
        };
    }
}
