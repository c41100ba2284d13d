using UnityEngine;

/// <summary>
/// The panel that holds one tooltip of each ToolTipType; TooltipsManager asks it for the tooltip
/// of a type, which is brought up and put in front.
/// </summary>
public class ToolTipPanel : BasePanel
{
    public UIBaseTooltips m_TextTips;
    public UIGameSkillTooltips m_GameSkillTips;
    public UIStaminaTooptips m_StaminaTips;
    public AvatarViewTip m_AvatarViewTips;
    public SimpleTipsBox m_SimpleTips;
    public ItemBufferTips m_ItemBufferTips;
    public RoomPlayerListTips m_RoomPlayerListTips;

    /// <summary>Each tooltip shows only when it is asked for.</summary>
    protected override void Awake()
    {
        base.Awake();
        foreach (ToolTipType type in System.Enum.GetValues(typeof(ToolTipType)))
        {
            UIBaseTooltips tips = GetTips(type);
            if (tips != null)
            {
                tips.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>The tooltip of the type (null for a type the panel has none of), without showing it.</summary>
    public UIBaseTooltips GetTips(ToolTipType type)
    {
        switch (type)
        {
            case ToolTipType.Text:
                return m_TextTips;
            case ToolTipType.GameSkill:
            case ToolTipType.GameSkill2:
                return m_GameSkillTips;
            case ToolTipType.Stamina:
                return m_StaminaTips;
            case ToolTipType.AvatarView:
                return m_AvatarViewTips;
            case ToolTipType.CommonSimple:
                return m_SimpleTips;
            case ToolTipType.ItemBuffer:
                return m_ItemBufferTips;
            case ToolTipType.RoomPlayerList:
                return m_RoomPlayerListTips;
            default:
                return null;
        }
    }

    /// <summary>Brings up the tooltip of the type in front of the others.</summary>
    public UIBaseTooltips CreateTips(ToolTipType type)
    {
        UIBaseTooltips tips = GetTips(type);
        if (tips == null)
        {
            return null;
        }
        tips.gameObject.SetActive(true);
        tips.transform.SetAsLastSibling();
        return tips;
    }
}
