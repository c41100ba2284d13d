/// <summary>
/// View of SetRoleInfoProxy: a panel that shows the local player's own data.
/// </summary>
public interface ISetRoleInfoProxy
{
    void SetRoleInfo(PlayerData info);
}
