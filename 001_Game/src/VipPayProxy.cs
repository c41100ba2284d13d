using RALSAVO;

/// <summary>
/// Top-up and VIP: whether a VIP level grants a privilege (the VIP sheet's value for it is above 0).
/// </summary>
public class VipPayProxy : Singleton<VipPayProxy>
{
    /// <summary>
    /// True when vipLevel grants the privilege; otherwise, with showHint, the player is told what
    /// the privilege needs (the sheet's description of its lowest granting level).
    /// </summary>
    public static bool CheckVip_Privilege(VIPConfigType type, int vipLevel, bool showHint = false)
    {
        if (VIPReader.GetVipValue(type, vipLevel) > 0)
            return true;
        if (showHint)
        {
            VIPReader.TInfo lowest = VIPReader.GetVipLowestTable(type);
            if (lowest != null)
                Singleton<MessageBoxManager>.instance.ShowMessage(lowest.Desc);
        }
        return false;
    }
}
