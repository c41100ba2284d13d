using System.Collections.Generic;

/// <summary>
/// Shows the notices that ask the player to act, one at a time as a confirm box that closes by
/// itself after the notice's time; accepting one makes its call. Notices coming meanwhile wait.
/// </summary>
public class NoticeMessageProxy : Singleton<NoticeMessageProxy>
{
    private Queue<NotiMessage> mWaiting = new Queue<NotiMessage>();

    private bool mShowing;

    public void TryShowMessage(NotiMessage msg)
    {
        mWaiting.Enqueue(msg);
        if (!mShowing)
        {
            ShowNext();
        }
    }

    private void ShowNext()
    {
        mShowing = mWaiting.Count > 0;
        if (!mShowing)
        {
            return;
        }
        NotiMessage msg = mWaiting.Dequeue();
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(msg.msg, (MessageBoxManager.Result result) =>
        {
            if (result == MessageBoxManager.Result.OK && msg.callback != null)
            {
                msg.callback(msg.Obj);
            }
            ShowNext();
        }, (uint)msg.showTime);
    }
}
