using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays an actor's body clips by animation id (the clip of the id for the actor's gender, loaded
/// through AnimationManager): cross-faded or not, on a layer, with a per-id speed; a manual clip
/// stays stayTime after its end and is then stopped. curAnimId / curAnimLen tell the last clip of
/// layer 0 and the time it has left.
/// </summary>
public class ActorAnimationController : BaseAnimationController
{
    public uint mGender;
    public int curAnimId = -1;
    /// <summary>Seconds the current clip has left, -1 when unknown.</summary>
    public float curAnimLen = -1f;

    const int LayerCount = 4;
    Dictionary<int, float> mSpecialSpeeds = new Dictionary<int, float>();
    Dictionary<int, Coroutine> mManualStops = new Dictionary<int, Coroutine>();
    List<int> mLoading = new List<int>();

    public virtual void Init()
    {
        AddAnimationComponent();
        SetLayerCount(LayerCount);
        if (anim != null)
        {
            anim.cullingType = AnimationCullingType.AlwaysAnimate;
        }
    }

    protected virtual string ClipName(int id)
    {
        return "actor_" + id;
    }

    protected virtual AnimationClip FindClip(int id)
    {
        if (!SingletonMonoBehaviour<AnimationManager>.hasInstance())
            return null;
        return SingletonMonoBehaviour<AnimationManager>.instance.GetActorAnimationClip(id, mGender);
    }

    protected virtual void LoadClip(int id)
    {
        if (SingletonMonoBehaviour<AnimationManager>.hasInstance())
            SingletonMonoBehaviour<AnimationManager>.instance.LoadActorAnimationClip(id, mGender);
    }

    /// <summary>The clip of the id, loaded when it is not there yet; null when it cannot be had.</summary>
    public AnimationClip GetAnimationClipBy(int id)
    {
        AnimationClip clip = FindClip(id);
        if (clip == null)
        {
            if (!mLoading.Contains(id))
                mLoading.Add(id);
            LoadClip(id);
            clip = FindClip(id);
        }
        mLoading.Remove(id);
        return clip;
    }

    public bool IsLoading(int id)
    {
        return mLoading.Contains(id);
    }

    public bool IsPlaying(int id)
    {
        return anim != null && anim.IsPlaying(ClipName(id));
    }

    public void PlayAnimation(int id, int layer, bool bCrossFade = true, float offset = 0, PlayMode playMode = PlayMode.StopSameLayer, float fadeInTime = 0.25f, bool manual = false, float fadeOutTime = 0.25f, float stayTime = 0.2f)
    {
        PlayAnimationWithClip(GetAnimationClipBy(id), id, layer, bCrossFade, offset, playMode, fadeInTime, manual, fadeOutTime, stayTime);
    }

    /// <summary>Plays clip under the name of the id (e.g. a suit's footstep clip in place of the walk).</summary>
    public void PlayAnimationWithClip(AnimationClip clip, int id, int layer, bool bCrossFade = true, float offset = 0, PlayMode playMode = PlayMode.StopSameLayer, float fadeInTime = 0.25f, bool manual = false, float fadeOutTime = 0.25f, float stayTime = 0.2f)
    {
        if (anim == null || clip == null || layer < 0 || layer >= layerCount)
            return;
        string name = ClipName(id);
        AnimationState state = GetAnimationState(name);
        if (state == null || state.clip != clip)
        {
            RemoveAnimationState(name);
            AddAnimationState(name, clip);
        }
        StopManual(id);
        if (bCrossFade)
            base.PlayAnimation(name, layer, offset, fadeInTime, playMode);
        else
            PlayAnimationImmediately(name, layer, offset, playMode);

        if (layer == 0)
        {
            curAnimId = id;
            curAnimLen = clip.wrapMode == WrapMode.Loop ? -1f : clip.length / Mathf.Max(0.01f, GetSpeed(name, 1f));
        }
        if (manual)
        {
            float speed = Mathf.Max(0.01f, GetSpeed(name, 1f));
            mManualStops[id] = StartCoroutine(StopAfter(id, Mathf.Max(0f, clip.length / speed - offset) + stayTime + fadeOutTime));
        }
    }

    IEnumerator StopAfter(int id, float time)
    {
        yield return new WaitForSeconds(time);
        mManualStops.Remove(id);
        StopAnimation(id);
    }

    void StopManual(int id)
    {
        Coroutine co;
        if (mManualStops.TryGetValue(id, out co))
        {
            if (co != null)
                StopCoroutine(co);
            mManualStops.Remove(id);
        }
    }

    public void StopAnimation(int id)
    {
        StopManual(id);
        if (anim != null)
            anim.Stop(ClipName(id));
    }

    /// <summary>Drops the clips of every id not in except, stopping them first.</summary>
    public void ClearAnimationState(List<int> except, PlayMode playmode)
    {
        if (anim == null)
            return;
        List<string> names = new List<string>();
        foreach (AnimationState state in anim)
        {
            names.Add(state.name);
        }
        foreach (string name in names)
        {
            int id;
            if (!int.TryParse(name.Substring(name.LastIndexOf('_') + 1), out id))
                continue;
            if (except != null && except.Contains(id))
                continue;
            if (playmode == PlayMode.StopSameLayer && GetAnimationState(name) != null && anim.IsPlaying(name))
                continue;
            StopAnimation(id);
            RemoveAnimationState(name);
        }
    }

    /// <summary>Gives the clip of the id its own speed (1 puts it back to the common one).</summary>
    public void SetSpecialSpeed(int id, float speed)
    {
        mSpecialSpeeds[id] = speed;
        AnimationState state = GetAnimationState(ClipName(id));
        if (state != null)
            SetSpeed(state, speed);
    }

    public override float GetSpeed(string name, float speed)
    {
        int id;
        float special;
        if (name != null && int.TryParse(name.Substring(name.LastIndexOf('_') + 1), out id) && mSpecialSpeeds.TryGetValue(id, out special))
            return special;
        return speed;
    }
}
