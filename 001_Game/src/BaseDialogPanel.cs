/// <summary>
/// Base of the dialog panels: a panel shown over the others.
/// </summary>
public class BaseDialogPanel : BasePanel
{
}
