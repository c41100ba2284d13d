/// <summary>The notice for a new super VIP: shows the VIP customer-service panel.</summary>
public class ShowVIPCustomerHint : BaseHint
{
    public override void Show()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.VIPCustomerPanel);
    }
}
