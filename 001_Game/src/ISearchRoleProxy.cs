/// <summary>
/// View of SearchRoleProxy: the panel that lists searched or recommended players.
/// </summary>
public interface ISearchRoleProxy
{
    /// <summary>Lists the players found (none when roles is null).</summary>
    void ShowRoles(PlayerPublicInfo[] roles);
}
