/// <summary>
/// View of MicroPhoneProxy: a panel that records voice messages through it.
/// </summary>
public interface IMicroPhoneProxy
{
}
