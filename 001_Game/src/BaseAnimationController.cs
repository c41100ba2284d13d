/*
 * Plays named clips on a legacy Animation component, tracking the last clip requested on each
 * layer so that a later global speed change can be applied to every layer's current clip. A
 * subclass is expected to call AddAnimationComponent and SetLayerCount before playing. It
 * registers clips with AddAnimationState, then starts them with PlayAnimation or
 * PlayAnimationImmediately. Every clip started this way gets the stored speed, filtered through
 * the virtual GetSpeed hook.
 */
using UnityEngine;
using sdolib;

/// <summary>
/// 动画基类
/// </summary>
public class BaseAnimationController : ObserverMonoBehaviour
{
    /// <summary>
    /// One slot per layer holding the last clip name requested on that layer. It is null until
    /// SetLayerCount allocates it, and layer indices must stay below layerCount.
    /// </summary>
    protected string[]  currentAnimationClipName;
    protected Animation anim;
    protected int       layerCount = 1;

    public Animation theAnim
    {
        get { return anim; }
    }

    /// <summary>
    /// Replaces the tracking array with a fresh empty one, so clip names recorded before the call
    /// are dropped.
    /// </summary>
    protected virtual void SetLayerCount(int nCount)
    {
        layerCount = nCount;
        currentAnimationClipName = new string[layerCount];
    }

    #region 动画相关
    /// <summary>
    /// 添加动画组件
    /// </summary>
    protected virtual void AddAnimationComponent()
    {
        // Reuses an existing Animation on the object and adds one only when none is present, so
        // the object never gets two.
        anim = gameObject.GetComponent<Animation>();

        if (anim == null)
        {
            anim = gameObject.AddComponent<Animation>();
        }
    }

    /// <summary>
    /// 添加自定义动作
    /// </summary>
    /// <param name="name"></param>
    /// <param name="clip"></param>
    protected void AddAnimationState(string name, AnimationClip clip)
    {
        // A missing component or a null name is skipped silently, while a null clip is reported as
        // an error.
        if (anim != null && name != null)
        {
            if (clip == null)
            {
                DebugerLog.LogError(name + ": clip is null!");
                return;
            }
            anim.AddClip(clip, name);
        }
    }

    /// <summary>
    /// 移除动画
    /// </summary>
    /// <param name="state"></param>
    protected void RemoveAnimationState(AnimationState state)
    {
        if (state == null)
        {
            return;
        }

        // Delegates to the clip overload, so removal goes by the state's clip and not by the
        // state's own name.
        RemoveAnimationState(state.clip);
    }

    /// <summary>
    /// 移除动画
    /// </summary>
    /// <param name="name"></param>
    protected void RemoveAnimationState(string name)
    {
        if (anim != null && name != null)
        {
            if (anim.GetClip(name) != null)
            {
                anim.RemoveClip(name);
            }
        }
    }

    /// <summary>
    /// 移除动画
    /// </summary>
    /// <param name="clip"></param>
    protected void RemoveAnimationState(AnimationClip clip)
    {
        if (anim != null && clip != null)
        {
            if (anim.GetClip(clip.name) != null)
            {
                anim.RemoveClip(clip);
            }
        }
    }

    /// <summary>
    /// 获取动画
    /// </summary>
    /// <param name="clipName"></param>
    /// <returns></returns>
    protected AnimationState GetAnimationState(string clipName)
    {
        // Null or empty names yield null, which lets SetSpeed(float) skip layers that never played
        // a clip.
        if (string.IsNullOrEmpty(clipName) || anim == null)
        {
            return null;
        }

        return anim[clipName];
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="sAnimationClipName"></param>
    protected void PlayAnimation(string sAnimationClipName, int layer, float offsetLength = 0.0f, float crossFadeTime = 0.25f, PlayMode playMode = PlayMode.StopSameLayer)
    {
        if (anim == null)
            return;
        // The name is recorded before the lookup, so a clip that does not exist still becomes the
        // layer's current name.
        currentAnimationClipName[layer] = sAnimationClipName;

        AnimationState state = GetAnimationState(sAnimationClipName);

        if (state == null)
            return;

        SetSpeed(state, speed);
        // The offset is added to the state's current time rather than assigned; for example, a
        // time of 0.5 with an offset of 0.2 gives 0.7.
        SetOffset(state, offsetLength);
        SetLayer(state, layer);
        // Blends in over crossFadeTime seconds, while PlayAnimationImmediately switches to the
        // clip at once with Play.
        anim.CrossFade(sAnimationClipName, crossFadeTime, playMode);
    }

    /// <summary>
    /// 播放动画非过度
    /// </summary>
    /// <param name="sAnimationClipName"></param>
    protected void PlayAnimationImmediately(string sAnimationClipName, int layer, float offsetLength = 0.0f, PlayMode playMode = PlayMode.StopSameLayer)
    {
        if (anim == null)
            return;

        currentAnimationClipName[layer] = sAnimationClipName;

        AnimationState state = GetAnimationState(sAnimationClipName);

        if (state == null)
            return;

        SetSpeed(state, speed);
        SetOffset(state, offsetLength);
        SetLayer(state, layer);
        anim.Play(sAnimationClipName, playMode);
    }

    /// <summary>
    /// 设置偏移时间
    /// </summary>
    /// <param name="fOffset"></param>
    protected void SetOffset(AnimationState state, float fOffset)
    {
        if (state == null) return;
        // Cumulative: calling this twice with 0.2 moves the state forward by 0.4 in total.
        state.time += fOffset;
    }

    /// <summary>
    /// 设置播放权重
    /// </summary>
    /// <param name="fWeight"></param>
    protected void SetWeight(AnimationState state, float fWeight)
    {
        if (state == null) return;
        state.weight = fWeight;
    }

    /// <summary>
    /// 设置动作层级
    /// </summary>
    /// <param name="nLayer"></param>
    protected void SetLayer(AnimationState state, int nLayer)
    {
        if (state == null) return;
        state.layer = nLayer;
    }

    protected void SetSpeed(AnimationState state, float fSpeed)
    {
        if (state == null) return;
        // The stored speed passes through GetSpeed, so a subclass can give individual clips their
        // own speed.
        state.speed = GetSpeed(state.name, fSpeed);
    }

    /// <summary>
    /// 速度
    /// </summary>
    private float speed = 1.0f;

    /// <summary>
    /// 设置动画速度
    /// </summary>
    /// <param name="fSpeed"></param>
    public void SetSpeed(float fSpeed)
    {
        if (anim == null)
        {
            return;
        }

        // The value is kept only when an Animation exists; otherwise the call changes nothing.
        speed = fSpeed;

        for (int i = 0; i < layerCount; i++)
        {
            SetSpeed(GetAnimationState(currentAnimationClipName[i]), speed);
        }

    }

    #endregion

    /// <summary>
    /// Override hook, with the clip name and the global speed as inputs; by default it returns the
    /// speed unchanged.
    /// </summary>
    public virtual float GetSpeed(string name, float speed)
    {
        return speed;
    }
}
