/// <summary>
/// The view of BindProxy (the account-binding panel).
/// </summary>
public interface IBindProxy
{
}
