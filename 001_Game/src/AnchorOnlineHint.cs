/// <summary>The notice that a followed anchor is online: shows the anchor-online message box.</summary>
public class AnchorOnlineHint : BaseHint
{
    public override void Show()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.AnchorOnlineMessageBoxPanel);
    }
}
