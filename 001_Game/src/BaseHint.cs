/// <summary>
/// A notice queued in HintProxy: its type, whether only one of its type may wait, the data the
/// shown panel takes, and Show, which opens its panel. The panel calls HintProxy.ShowNext when it
/// closes.
/// </summary>
public abstract class BaseHint
{
    public NoticType m_eHintType = NoticType.All;

    public bool IsOnce;

    public GameUIStack vo;

    public abstract void Show();
}
