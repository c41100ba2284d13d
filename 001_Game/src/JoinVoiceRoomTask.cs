/*
 * Lets a coroutine wait on a voice room join. The constructor starts the join right away through
 * GVoiceManager, and MoveNext keeps returning true until the start fails or the manager's callback
 * arrives. success stays false unless that callback reports success. Current is always null and
 * Reset does nothing, so an instance runs once.
 */
using UnityEngine;
using System.Collections;
using gcloud_voice;

public class JoinVoiceRoomTask : IEnumerator
{
    private bool m_Completed = false;
    private bool m_Success = false;
    public bool success
    {
        get { return m_Success; }
    }

    private GCloudVoiceRole m_VoiceRoleType = GCloudVoiceRole.ANCHOR;
    private string m_newRoom;
    private VoiceRoomType m_eNewType;
    public JoinVoiceRoomTask(string newRoom, VoiceRoomType eNewType, GCloudVoiceRole voiceRoleType)
    {
        m_newRoom = newRoom;
        m_eNewType = eNewType;
        m_VoiceRoleType = voiceRoleType;
        JoinRoom();
    }

    private void JoinRoom()
    {
        bool start = false;
 
        // Anchor joins the national room with the given role. Guild and Room both use the team
        // room and ignore the role. BackMusic or any other type starts nothing.
        if (m_eNewType == VoiceRoomType.Anchor)
        {
            start = SingletonBehaviour<GVoiceManager>.instance.JoinNationalRoom(JoinRoomCompleted, m_newRoom, m_VoiceRoleType);
        }
        else if (m_eNewType == VoiceRoomType.Guild)
        {
            start = SingletonBehaviour<GVoiceManager>.instance.JoinTeamRoom(JoinRoomCompleted, m_newRoom);
        }
        else if (m_eNewType == VoiceRoomType.Room)
        {
            start = SingletonBehaviour<GVoiceManager>.instance.JoinTeamRoom(JoinRoomCompleted, m_newRoom);
        }
        // When nothing was started, the task finishes now with success false and does not wait on
        // a callback.
        if (!start)
        {
            Complete();
            return;
        }
    }

    private void JoinRoomCompleted(bool sucxxcess)
    {
        // The join notice is shown only on success; both success and failure end the task.
        if (sucxxcess)
        {
            if (m_eNewType == VoiceRoomType.Guild)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("join_guild_voice", new object[0]);
            }
            else if (m_eNewType == VoiceRoomType.Room)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("join_room_voice", new object[0]);
            }
            else if (m_eNewType == VoiceRoomType.Anchor)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("join_anchor_voice", new object[0]);
            }
        }
        m_Success = sucxxcess;
        Complete();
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
