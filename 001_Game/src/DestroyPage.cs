/// <summary>
/// Tab of the destroy-items panel: decompose or sell (in the order of the tab children "decom",
/// "sell").
/// </summary>
public enum DestroyPage
{
    DeCom = 0,
    Sell = 1,
}
