using UnityEngine;

/// <summary>
/// The notice of how a confession or a love ended, from one role (FromName) to the other
/// (ToName): a success opens the success panel, a refusal or a break-up the fail panel.
/// </summary>
public class ShowConfessionResultHint : BaseHint
{
    public enum ResultType
    {
        ConfessionSuccess,
        GoodManCard,
        BreakLover,
        BreakAfterMarry
    }

    public string FromName;
    public string ToName;
    public ResultType Result;

    public ShowConfessionResultHint(string fromName, string toName, ResultType result)
    {
        FromName = fromName;
        ToName = toName;
        Result = result;
    }

    public override void Show()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(Result == ResultType.ConfessionSuccess ? UIPath.LoverConfessionSucessPanel : UIPath.LoverConfessionFailPanel,
            new UIData<ShowConfessionResultHint>(this));
    }
}
