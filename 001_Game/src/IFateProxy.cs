/// <summary>
/// View of FateProxy: the fate lot panel.
/// </summary>
public interface IFateProxy
{
}
