using System;
using System.Collections.Generic;

/// <summary>
/// The panel that holds the tooltips: one tooltip of each type, its child named after the type,
/// with the tooltip class of that type.
/// </summary>
public class ToolTipPanel : BasePanel
{
    private Dictionary<ToolTipType, UIBaseTooltips> m_Tips = new Dictionary<ToolTipType, UIBaseTooltips>();

    private static Type TipsClass(ToolTipType type)
    {
        switch (type)
        {
            case ToolTipType.Stamina: return typeof(UIStaminaTooptips);
            case ToolTipType.AvatarView: return typeof(AvatarViewTip);
            case ToolTipType.CommonSimple: return typeof(SimpleTipsBox);
            case ToolTipType.ItemBuffer: return typeof(ItemBufferTips);
            case ToolTipType.RoomPlayerList: return typeof(RoomPlayerListTips);
            default: return typeof(UIBaseTooltips);
        }
    }

    public UIBaseTooltips GetTips(ToolTipType type)
    {
        UIBaseTooltips tips;
        m_Tips.TryGetValue(type, out tips);
        return tips;
    }

    /// <summary>The tooltip of the type, found the first time under its child.</summary>
    public UIBaseTooltips CreateTips(ToolTipType type)
    {
        UIBaseTooltips tips = GetTips(type);
        if (tips == null)
        {
            UnityEngine.Transform child = transform.Find(type.ToString());
            if (child == null)
            {
                return null;
            }
            tips = (UIBaseTooltips)child.GetComponent(TipsClass(type));
            m_Tips[type] = tips;
        }
        return tips;
    }
}
