/*
 * Records voice through a libSpeex SpeexRecord on the same object. Start caches the microphone
 * device list and installs ZipCompress as libSpeex's compressor. The recording calls then forward
 * to SpeexRecord once HasMicroPhone allows it.
 */
using UnityEngine;
using sdolib;

//录音机管理器，主要依赖于unity的音频管理与vovice 的录音逻辑
[RequireComponent(typeof(AudioSource))]
public class MicroPhoneRecordManager : SingletonBehaviour<MicroPhoneRecordManager>
{
    private libSpeex.SpeexRecord record;

    /// <summary>
    /// Static, and null until Start runs, so HasMicroPhone reports false before then.
    /// </summary>
    private static string[] micArray = null;

    /// <summary>
    /// True only with an initialized, non-empty device list and granted record permission;
    /// SDKManager is asked for the permission on every read.
    /// </summary>
    public bool HasMicroPhone { get {
            if (micArray == null)
            {
                DebugerLog.Log("Not Init Record Device!");
                return false;
            }

            if (micArray.Length == 0)
            {
                DebugerLog.Log("No Record Device!");
                return false;
            }

            if (!SDKManager.isHasAudioRecordPermission())
            {
                DebugerLog.Log("AudioRecord Permission is reject!");
                return false;
            }

            return true;
        } }

    //获取到录音时长
    public int GetRecordTime()
    {
        return record.CurrentRecordTime;
    }

    void Start()
    {
        // SpeexRecord is not covered by RequireComponent, so it must be added to this object
        // separately.
        record = GetComponent<libSpeex.SpeexRecord>();
        // Assigns a static compressor, which applies to all libSpeex compression and not just this
        // recorder.
        libSpeex.AudioCompress.compress = new ZipCompress();
        micArray = Microphone.devices;
        if (micArray.Length == 0)
        {
            DebugerLog.LogError("Microphone.devices is null");
        }

        foreach (string device in Microphone.devices)
        {
            DebugerLog.Log("device name = " + device);
        }

        if (micArray.Length == 0)
        {
            DebugerLog.LogError("no mic device");
        }
    }

    //开始录制，当没有麦克风设备时，什么都不做
    public void StartRecord(bool bForce = false)
    {
        // bForce skips both the device check and the permission check.
        if (!bForce && !HasMicroPhone)
        {
            return;
        }

        record.StartRecord();
    }

    //结束录音
    public void StopRecord()
    {
        record.StopRecord();
    }

    //获取声音数据
    public byte[] GetClipData()
    {
        // Returns null instead of reading from SpeexRecord when there is no usable microphone.
        if (!HasMicroPhone)
        {
            return null;
        }

        return record.GetClipData();
    }

    public AudioClip GetRecordClip(byte[] data)
    {
        return record.GetRecordClip(data);
    }

    void PlayRecord()
    {
        if (GetComponent<AudioSource>().clip == null)
        {
            return;
        }

        GetComponent<AudioSource>().mute = false;
        GetComponent<AudioSource>().loop = false;
        GetComponent<AudioSource>().Play();
    }
}
