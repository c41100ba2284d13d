/// <summary>A queued notice that shows a message box with its text; closing the box shows the next notice.</summary>
public class MessageBoxHint : BaseHint
{
    private readonly string m_Message;

    public MessageBoxHint(string message)
    {
        m_Message = message;
    }

    public override void Show()
    {
        Singleton<MessageBoxManager>.instance.ShowMessageBox(m_Message, (result) =>
        {
            Singleton<HintProxy>.instance.ShowNext();
        });
    }
}
