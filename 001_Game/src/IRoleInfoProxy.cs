using System.Collections.Generic;

/// <summary>
/// View of RoleInfoProxy: a panel that shows another role's card and avatar.
/// </summary>
public interface IRoleInfoProxy
{
    void Clear();
    void SetRoleInfo(PlayerPublicInfo info);
    void SetAvatar(List<uint> avaList);
}
