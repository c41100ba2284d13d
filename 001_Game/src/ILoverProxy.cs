/// <summary>
/// View of LoverProxy: a panel of the confession and lover flow.
/// </summary>
public interface ILoverProxy
{
}
