using RALSAVO;

/// <summary>
/// The notice that a role asks the player to pay for goods: opens the asked-for panel
/// (StoreProxy.ShowAskFor), whose closing shows the next notice.
/// </summary>
public class ShowBeAskFor : BaseHint
{
    public PDBAskForNoti noti;

    public ShowBeAskFor(PDBAskForNoti noti)
    {
        this.noti = noti;
    }

    public override void Show()
    {
        Singleton<StoreProxy>.instance.ShowAskFor(noti);
    }
}
