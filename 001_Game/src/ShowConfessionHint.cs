using UnityEngine;

/// <summary>
/// The notice that opens a confession: the panel to write one to a role (with the confession
/// card item), or the panel that asks the role to answer one (with its message and the sender).
/// </summary>
public class ShowConfessionHint : BaseHint
{
    public long RoleId;
    public bool IsConfession;
    public uint ItemId;
    public string Message;
    public string RoleName;

    public ShowConfessionHint(long roleId, bool isConfession, uint itemId, string message, string roleName)
    {
        RoleId = roleId;
        IsConfession = isConfession;
        ItemId = itemId;
        Message = message;
        RoleName = roleName;
    }

    public override void Show()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(IsConfession ? UIPath.LoverConfessionPanel : UIPath.LoverConfessionConfirmPanel,
            new UIData<ShowConfessionHint>(this));
    }
}
