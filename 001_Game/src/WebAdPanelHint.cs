/// <summary>
/// The notice of the fetched web ads (vo.temp). The ads are web pages that only the platform's
/// web view shows, which is not here; the notice runs its OK action and lets the next one show.
/// </summary>
public class WebAdPanelHint : BaseHint
{
    public override void Show()
    {
        if (vo != null && vo.okAction != null)
        {
            vo.okAction();
        }
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
