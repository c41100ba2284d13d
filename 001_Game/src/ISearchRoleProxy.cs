/// <summary>
/// View of SearchRoleProxy: the panel that lists searched or recommended players.
/// </summary>
public interface ISearchRoleProxy
{
}
