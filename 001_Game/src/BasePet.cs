using System.Collections;
using UnityEngine;

/// <summary>
/// Base of the pets in the 3D world: the pet model last instantiated (PetRoot) becomes the
/// entity's model, and clips are played by asset path on its Animation.
/// </summary>
public class BasePet : Entity
{
    /// <summary>The pet model being set up; a pet takes it as its EntityRoot when it collects its bones.</summary>
    public static GameObject PetRoot;

    protected Animation anim;

    /// <summary>The clip path being loaded, null when none.</summary>
    protected string m_PendingPlayAnim;

    /// <summary>Seconds left of the clip playing.</summary>
    protected float m_CurClipLength;

    protected new void CollectBones()
    {
        EntityRoot = PetRoot;
        base.CollectBones();
    }

    protected virtual void AddAnimationComponent()
    {
    }

    /// <summary>Loads the clip at path and plays it; a later request replaces a pending one.</summary>
    protected void PlayPetAnimation(string path)
    {
        if (anim == null)
        {
            return;
        }
        m_PendingPlayAnim = path;
        StartCoroutine(LoadAndPlay(path));
    }

    IEnumerator LoadAndPlay(string path)
    {
        ResourceRequest request = Resources.LoadAsync(path, typeof(AnimationClip));
        yield return request;
        if (m_PendingPlayAnim != path)
        {
            yield break;
        }
        m_PendingPlayAnim = null;
        AnimationClip clip = request.asset as AnimationClip;
        if (clip == null || anim == null)
        {
            yield break;
        }
        if (anim[clip.name] == null)
        {
            anim.AddClip(clip, clip.name);
        }
        anim.Play(clip.name);
        m_CurClipLength = clip.length;
    }

    /// <summary>Stops the clips of a motion (named motion, or ending in "_" + motion).</summary>
    protected void StopAnimation(string motion)
    {
        if (anim == null)
        {
            return;
        }
        foreach (AnimationState state in anim)
        {
            if (state.name == motion || state.name.EndsWith("_" + motion))
            {
                anim.Stop(state.name);
            }
        }
    }
}
