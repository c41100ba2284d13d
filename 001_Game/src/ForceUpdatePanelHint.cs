/// <summary>The notice that a newer client exists: shows the change notes of the newer versions.</summary>
public class ForceUpdatePanelHint : BaseHint
{
    public override void Show()
    {
        Singleton<ForceUpdateProxy>.instance.ShowVersionDescRule();
    }
}
