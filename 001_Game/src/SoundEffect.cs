/*
 * Wraps one AudioSource on its GameObject for a sound effect, adding and setting up the source on
 * first use. Play can also lower background music through AudioManager, which is restored when a
 * timed stop runs or the object is destroyed. On destruction the index is passed to DestoryAction,
 * so an owner can drop its record of this effect.
 */
using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// 音效表现对象
/// 1.播放音效需要设备的声卡支持多重音效
/// </summary>
public class SoundEffect : MonoBehaviour
{
    /// <summary>
    /// Index value for an effect that has no slot assigned.
    /// </summary>
    public static int Invalid_Index = -1;

    // 音效索引
    public int index = Invalid_Index;
    
    //销毁对象
    public Action<int> DestoryAction;

    /// <summary>
    /// When set, Play lowers background music, and the timed stop and OnDestroy restore it;
    /// OnDestroy then clears the flag.
    /// </summary>
    public bool reduceBGVolume;

    //剪辑名称
    public string clipName=string.Empty;

    //剪辑
    public AudioClip clip;


    /// <summary>
    /// 是否正在播放
    /// </summary>
    /// <returns></returns>
    public bool IsPlaying()
    {

        AudioSource source = GetAudioSource();

        if (source == null)
        {
            return false;
        }
        return source.isPlaying;
    }

    //局部播放
    public void Play()
    {
        AudioSource source = GetAudioSource();

        if (source == null)
        {
            return;
        }

        if (reduceBGVolume)
        {
            AudioManager.instance.ReduceBGVolume(0.2f);
        }

        // Volume comes from NGUI's global sound volume on each play, overriding any value set
        // through ResetVolume.
        source.volume = NGUITools.soundVolume;
        source.enabled = true;
        source.Play();
    }

    public void Stop()
    {
        AudioSource source = GetAudioSource();

        if(source==null)
        {
            return;
        }

        source.Stop();
    }

    void OnDestroy()
    {
        if (reduceBGVolume)
        {
            if (AudioManager.instance!=null)
                AudioManager.instance.ResetBGVolume();
            reduceBGVolume = false;
        }

        if (DestoryAction != null)
        {
            DestoryAction(index);
        }
    }

    AudioSource GetAudioSource()
    {
        // A newly added source gets this component's clip, volume 1 and pitch 1; an existing
        // source is returned as it is.
        AudioSource source = gameObject.GetComponent<AudioSource>();
        if (source == null)
        {
            source = gameObject.AddComponent<AudioSource>();

            Reset(source, clip);
        }
        return source;
    }

    /// <summary>
    /// 重置音频源
    /// </summary>
    /// <param name="source"></param>
    /// <param name="clip"></param>
    /// <param name="volume"></param>
    /// <param name="pitch"></param>
    public void Reset(AudioSource source, AudioClip clip, float volume = 1, float pitch = 1)
    {
        // GetAudioSource calls this with a non-null source, so the helpers below do not call back
        // into it.
        ResetClip(source, clip);
        ResetVolume(source, volume);
        ResetPitch(source, pitch);
    }

    /// <summary>
    /// 重置剪辑对象
    /// </summary>
    /// <param name="source"></param>
    /// <param name="clip_"></param>
    public void ResetClip(AudioSource source, AudioClip clip_)
    {
        // A null source falls back to this object's own source, created on demand.
        if (source == null)
        {
            source = GetAudioSource();
        }

        if(source==null)
        {
            return;
        }

        source.clip = clip_;
    }

    /// <summary>
    /// 重置音量
    /// </summary>
    /// <param name="source"></param>
    /// <param name="volume"></param>
    public void ResetVolume(AudioSource source, float volume)
    {
        if (source == null)
        {
            source = GetAudioSource();
        }

        if (source == null)
        {
            return;
        }

        source.volume = volume;
    }
    public void ResetPitch(AudioSource source,float pitch)
    {
        if (source == null)
        {
            source = GetAudioSource();
        }

        if (source == null)
        {
            return;
        }

        source.pitch = pitch;
    }


    public void AutoStop(float delay)
    {
        // Cancels any earlier timed stop, so only the latest call counts; a delay of 0 just
        // cancels.
        StopAllCoroutines();
        if (delay != 0)
        {
            StartCoroutine(AutoDelayStop(delay));
        }
    }

    IEnumerator AutoDelayStop(float delay)
    {
        // Waits delay plus 0.02 s, then deactivates the whole GameObject instead of calling Stop,
        // which also halts the source.
        yield return new WaitForSeconds(delay + 0.02f);
        if (reduceBGVolume)
        {
            AudioManager.instance.ResetBGVolume();
        }
        gameObject.SetActive(false);
    }
}
