/*
 * Lets a coroutine wait on leaving a voice room. The constructor asks GVoiceManager to quit at
 * once, and MoveNext returns true until that ends. success is false unless the quit callback
 * reports success.
 */
using UnityEngine;
using System.Collections;
using gcloud_voice;

public class QuitVoiceRoomTask : IEnumerator
{
    private bool m_Completed = false;
    private bool m_Success = false;
    public bool success
    {
        get { return m_Success; }
    }

    private VoiceRoomType m_eOldType;
    private bool m_ShowMessage;
    public QuitVoiceRoomTask(string oldRoom, VoiceRoomType eOldType, bool showMessage)
    {
        m_eOldType = eOldType;
        // An empty room name means there is nothing to leave, so the task ends at once with
        // success false and no message. A null name is not equal to string.Empty and still goes to
        // QuitRoom.
        if (oldRoom == string.Empty)
        {
            Complete();
            return;
        }
        m_ShowMessage = showMessage;
        if (!SingletonBehaviour<GVoiceManager>.instance.QuitRoom(QuitRoomCompleted, oldRoom))
        {
            Complete();
            return;
        }
    }

    private void QuitRoomCompleted(bool success)
    {
        // The exit notice depends only on showMessage and the room type, so it appears even when
        // the quit failed.
        if (m_ShowMessage)
        {
            if (m_eOldType == VoiceRoomType.Guild)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("exit_guild_voice", new object[0]);
            }
            else if (m_eOldType == VoiceRoomType.Room)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("exit_room_voice", new object[0]);
            }
            else if (m_eOldType == VoiceRoomType.Anchor)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("exit_anchor_voice", new object[0]);
            }
        }
        m_Success = success;
        this.Complete();
    }
    public object Current
    {
        get { return null; }
    }

    void Complete()
    {
        m_Completed = true;
    }

    public bool MoveNext()
    {

        return !m_Completed;
    }
    public void Reset()
    {

    }
}
