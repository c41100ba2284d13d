/*
 * Records a voice chat message, uploads it, turns it into text and sends both to the chat server,
 * all as one yieldable task. The steps chain through manager callbacks: Translation mode, message
 * key, recording to a numbered temp file, upload, speech-to-text, then ChatManager. Recording
 * lowers the background and effect volumes and shows a microphone tip panel. Every exit goes
 * through Complete, which restores both volumes and removes the panel, whether a step failed or
 * the message was sent.
 */
using UnityEngine;
using System.Collections;
using gcloud_voice;
using RALSAVO;
public class RecordAndSend_VoiceMessageTask : IEnumerator
{
    /// <summary>
    /// This counter is static and never reset, so each task in the process records to a new temp
    /// file: tempRecord1, tempRecord2 and so on.
    /// </summary>
    static int ms_RecordIndex = 1;

    private bool m_Completed = false;

    private string m_DoFileId;
    private ChatType m_ChatType;
    /// <summary>
    /// Set from the record-stop callback, not in the constructor.
    /// </summary>
    public long m_ChatRoleId;
    private string m_RecordPath;

    public RecordAndSend_VoiceMessageTask()
    {
        if (!SingletonBehaviour<GVoiceManager>.instance.SwitchMode(GCloudVoiceMode.Translation))
        {
            Complete();
            return;
        }

        if (!SingletonBehaviour<GVoiceManager>.instance.ApplyMessageKey(ApplyMessageKeyCompleted))
        {
            Complete();
            return;
        }
    }
    private void ApplyMessageKeyCompleted(bool success)
    {
        Debug.LogError("ApplyMessageKeyCompleted:{0}" + success);
        if (!success)
        {
            this.Complete();
            return;
        }

        m_RecordPath = SingletonBehaviour<GVoiceManager>.instance.GetVoiceFilePath() + "tempRecord" + ms_RecordIndex;
        ms_RecordIndex++;
        if (!SingletonBehaviour<GVoiceManager>.instance.BeginRecord(StopRecordCompleted, m_RecordPath))
        {
            Complete();
            return;
        }
        Debug.LogError("ApplyMessageKeyCompleted");
        SingletonMonoBehaviour<AudioManager>.instance.ReduceBGVolume(0.2f);
        SingletonMonoBehaviour<AudioManager>.instance.ReduceSEVolume(0.1f);
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MicroPhoneRecordTipPanel);
    }
    /// <summary>
    /// The chat type and target role arrive when recording ends and are kept for the final send.
    /// </summary>
    private void StopRecordCompleted(bool success, RALSAVO.ChatType chatType, long roleId)
    {
        if (!success)
        {
            Complete();
            return;
        }
        m_ChatType = chatType;
        m_ChatRoleId = roleId;
        if (!SingletonBehaviour<GVoiceManager>.instance.UpLoadRecord(OnUploadReccordFileComplete, m_RecordPath))
        {
            Complete();
            return;
        }
        // The tip panel closes as soon as the upload has started; Complete also closes it later.
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MicroPhoneRecordTipPanel, false, true, true);
    }
    private void OnUploadReccordFileComplete(bool success, string filePath, string fileId)
    {
        m_DoFileId = fileId;
        Debug.LogError("OnUploadReccordFileComplete:{0}" + success);
        if (!success)
        {
            Complete();
            return;
        }
        if (!SingletonBehaviour<GVoiceManager>.instance.TranslateRecord(OnSpeechToTextComplete, m_DoFileId))
        {
            Complete();
            return;
        }
    }

    private void OnSpeechToTextComplete(bool success, string fileId, string result)
    {
        // Translation results for other file ids are ignored, and the task keeps waiting.
        if (fileId != m_DoFileId)
        {
            return;
        }
        Debug.LogError("OnSpeechToTextComplete:{0}" + success);

        if (!success)
        {
            Complete();
            return;
        }

        // Empty or one-character text counts as nothing said, so the task ends without sending.
        if (string.IsNullOrEmpty(result) || result.Length == 1)
        {
            Complete();
            return;
        }

        // vtime defaults to 1 and is replaced by the first float that GetFileParam fills in,
        // truncated; for example, 3.8 becomes 3.
        int vtime = 1;
        float[] params2 = new float[1];
        int[] params1 = new int[1];
        if (SingletonBehaviour<GVoiceManager>.instance.GetFileParam(m_RecordPath, params1, params2))
        {
            vtime = (int)params2[0];
        }


        SingletonMonoBehaviour<ChatManager>.instance.
            SendChatMessageToServer_GVoice(fileId, result, vtime, m_ChatType, m_ChatRoleId);

        Complete();
    }
    public object Current
    {
        get { return null; }
    }

    void Complete()
    {
        SingletonMonoBehaviour<AudioManager>.instance.ResetBGVolume();
        SingletonMonoBehaviour<AudioManager>.instance.ResetSEVolume();
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MicroPhoneRecordTipPanel, false, true, true);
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
