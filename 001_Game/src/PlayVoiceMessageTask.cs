/*
 * Plays one voice message, identified by a file id, as a task a coroutine can yield on until done.
 * The constructor switches the voice manager to Messages mode, then plays right away when the
 * message key is already applied, or requests the key first. Playing uses a local copy under the
 * voice file path when one exists; otherwise it downloads the file and plays the downloaded path.
 * Any step that fails to start or reports failure completes the task; otherwise the task completes
 * when playback ends.
 */
using UnityEngine;
using System.Collections;
using gcloud_voice;
using RALSAVO;

public class PlayVoiceMessageTask : IEnumerator
{
    private bool m_Completed = false;

    private string m_DoFileId;

    public PlayVoiceMessageTask(string file)
    {
        m_DoFileId = file;
        Debug.LogError("PlayVoiceMessageTask1");

        if (!SingletonBehaviour<GVoiceManager>.instance.SwitchMode(GCloudVoiceMode.Messages))
        {
            Complete();
            return;
        }
        Debug.LogError("PlayVoiceMessageTask2");
        if (SingletonBehaviour<GVoiceManager>.instance.appledKey)
        {
            PlayOrDownLoad();
        }
        else if (!SingletonBehaviour<GVoiceManager>.instance.ApplyMessageKey(ApplyMessageKeyCompleted))
        {
            Complete();
            return;
        }

        Debug.LogError("PlayVoiceMessageTask3");
    }

    private void ApplyMessageKeyCompleted(bool success)
    {
        Debug.LogError("ApplyMessageKeyCompleted:{0}" + success);
        if (!success)
        {
            this.Complete();
            return;
        }
        PlayOrDownLoad();

    }
    private void PlayOrDownLoad()
    {
        // The local lookup path is the voice directory followed by the raw file id.
        string file = SingletonBehaviour<GVoiceManager>.instance.GetVoiceFilePath() + m_DoFileId;
        if (!FileUtils.isExists(file))
        {
            if (!SingletonBehaviour<GVoiceManager>.instance.DownLoadRecord(m_DoFileId, OnDownloadRecordFileComplete))
            {
                this.Complete();
                return;
            }
        }
        else
        {
            Play(file);
        }
    }
    private void OnDownloadRecordFileComplete(bool success, string fileId, string filePath)
    {
        // Results for other file ids are ignored, and this task keeps waiting for its own.
        if (fileId != m_DoFileId)
        {
            return;
        }
        Debug.LogError("OnDownloadRecordFileComplete:{0}" + success);
        if (!success)
        {
            this.Complete();
            return;
        }
        Play(filePath);
    }

    private void Play(string filePath)
    {
        Debug.LogError("Play:{0}" + filePath);
        // Background and sound-effect volumes are lowered only after playback has actually
        // started.
        if (SingletonBehaviour<GVoiceManager>.instance.PlayRecord(filePath, OnPlayRecordFilComplete))
        {
            SingletonMonoBehaviour<AudioManager>.instance.ReduceBGVolume(0.2f);
            SingletonMonoBehaviour<AudioManager>.instance.ReduceSEVolume(0.1f);
        }
        else
        {
            Complete();
        }
    }
    private void OnPlayRecordFilComplete(bool success)
    {
        Debug.LogError("OnPlayRecordFilComplete:{0}" + success);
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
