using System.Collections.Generic;

/// <summary>
/// View of MyAvatarShowProxy and RoleInfoProxy: a panel that shows a role's avatar.
/// </summary>
public interface IAvatarShowProxy
{
    void SetAvatar(List<uint> avaList);
}
