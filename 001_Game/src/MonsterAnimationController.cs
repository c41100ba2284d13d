using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays a monster's clips by name (the "other" clips of AnimationManager, e.g. "npc/kk_JUMP"):
/// body clips on layer 0, face clips on higher layers; a face clip with a stay time is stopped
/// fadeOutTime after it has stayed stayTime past its end.
/// </summary>
public class MonsterAnimationController : BaseAnimationController
{
    const int LayerCount = 4;
    Dictionary<string, float> mSpeeds = new Dictionary<string, float>();
    Dictionary<string, Coroutine> mStops = new Dictionary<string, Coroutine>();

    public void Init()
    {
        AddAnimationComponent();
        SetLayerCount(LayerCount);
        if (anim != null)
        {
            anim.cullingType = AnimationCullingType.AlwaysAnimate;
        }
    }

    /// <summary>Loads the clip of the name (once) and adds it to the animation; null when it cannot be had.</summary>
    public AnimationClip LoadAnimationClip(string name)
    {
        if (string.IsNullOrEmpty(name) || !SingletonMonoBehaviour<AnimationManager>.hasInstance())
            return null;
        AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip(name);
        if (clip == null)
        {
            SingletonMonoBehaviour<AnimationManager>.instance.LoadOtherAnimationClip(name);
            clip = SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip(name);
        }
        if (clip != null)
        {
            AnimationState state = GetAnimationState(name);
            if (state == null || state.clip != clip)
            {
                RemoveAnimationState(name);
                AddAnimationState(name, clip);
            }
        }
        return clip;
    }

    public void Play(string name, int layer, PlayMode playMode, float fadeInTime, float speed = 1f, bool loop = false)
    {
        if (layer < 0 || layer >= layerCount || LoadAnimationClip(name) == null)
            return;
        mSpeeds[name] = speed;
        CancelStop(name);
        GetAnimationState(name).wrapMode = loop ? WrapMode.Loop : WrapMode.Default;
        PlayAnimation(name, layer, 0f, fadeInTime, playMode);
    }

    /// <summary>Plays a face clip; with stayTime above 0 it stops stayTime (plus the fade) after its end.</summary>
    public void PlayFace(string name, int layer, float fadeInTime, float fadeOutTime, float stayTime)
    {
        Play(name, layer, PlayMode.StopSameLayer, fadeInTime);
        AnimationState state = GetAnimationState(name);
        if (state != null && stayTime > 0f)
        {
            float length = state.length / Mathf.Max(0.01f, state.speed);
            mStops[name] = StartCoroutine(StopAfter(name, length + stayTime + fadeOutTime));
        }
    }

    public void Stop(string name)
    {
        CancelStop(name);
        if (anim != null && GetAnimationState(name) != null)
            anim.Stop(name);
    }

    IEnumerator StopAfter(string name, float time)
    {
        yield return new WaitForSeconds(time);
        mStops.Remove(name);
        if (anim != null && GetAnimationState(name) != null)
            anim.Stop(name);
    }

    void CancelStop(string name)
    {
        Coroutine co;
        if (mStops.TryGetValue(name, out co))
        {
            if (co != null)
                StopCoroutine(co);
            mStops.Remove(name);
        }
    }

    public override float GetSpeed(string name, float speed)
    {
        float own;
        if (name != null && mSpeeds.TryGetValue(name, out own))
            return speed * own;
        return speed;
    }
}
