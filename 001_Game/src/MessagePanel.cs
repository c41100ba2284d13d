using UnityEngine;

/// <summary>
/// The short message that MessageBoxManager.ShowMessage puts up (UIPath.MessagePanel): it shows in the label
/// for its life time, then goes; one marked ignoreRepeat is not put up again while the same one shows;
/// ClearMessages (a bool instead of a message) takes it down at once.
/// </summary>
public class MessagePanel : BasePanel
{
    public UILabel MessageLabel;

    private float hideTime;

    void InitData(object data)
    {
        UIData<MessageBoxManager.MessageData> message = data as UIData<MessageBoxManager.MessageData>;
        if (message == null || message.data == null)
        {
            Utility.Hide(MessageLabel.gameObject);
            return;
        }
        if (message.data.ignoreRepeat && MessageLabel.gameObject.activeSelf && MessageLabel.text == message.data.message)
        {
            return;
        }
        MessageLabel.text = message.data.message;
        Utility.Show(MessageLabel.gameObject);
        hideTime = Time.realtimeSinceStartup + message.data.liftTime;
    }

    void Update()
    {
        if (MessageLabel.gameObject.activeSelf && Time.realtimeSinceStartup >= hideTime)
        {
            Utility.Hide(MessageLabel.gameObject);
        }
    }
}
