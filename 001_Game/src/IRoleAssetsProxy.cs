/// <summary>
/// The view of RoleAssetsProxy: shows the role's currencies again when they change.
/// </summary>
public interface IRoleAssetsProxy
{
    void UpdateMyAssets();
}
