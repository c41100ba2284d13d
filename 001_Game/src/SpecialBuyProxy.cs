/// <summary>
/// The special-offer purchase the main menu opens.
/// </summary>
public class SpecialBuyProxy : Singleton<SpecialBuyProxy>
{
    public void ShowSpecialBuyPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SpecialBuyPanel);
    }
}
