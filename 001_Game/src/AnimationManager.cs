using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The animation clips loaded for the actors (body and face, by animation id and gender, named by
/// the actor/face animation tables, the male tables first for a male), the dances of a match, and
/// other and camera clips by name. Clips are resources; a loaded other or camera clip is announced
/// through OtherAssetLoaded / CameraAssetLoaded with its name.
/// </summary>
public class AnimationManager : SingletonMonoBehaviour<AnimationManager>
{
    public List<Action<string>> OtherAssetLoaded = new List<Action<string>>();

    public List<Action<string>> CameraAssetLoaded = new List<Action<string>>();

    private Dictionary<string, AnimationClip> actorClips = new Dictionary<string, AnimationClip>();

    private Dictionary<string, AnimationClip> faceClips = new Dictionary<string, AnimationClip>();

    private Dictionary<string, AnimationClip> otherClips = new Dictionary<string, AnimationClip>();

    private Dictionary<string, AnimationClip> cameraClips = new Dictionary<string, AnimationClip>();

    private List<int> danceIds = new List<int>();

    private Dictionary<int, AnimationClip> danceClips = new Dictionary<int, AnimationClip>();

    public string GetActorClipName(int id)
    {
        ActorAnimReader.TInfo info = Singleton<ActorAnimReader>.instance.GetItem(new ActorAnimReader.TKey(id));
        return info != null ? info.name : null;
    }

    /// <summary>The male clip of the id, or null when the male table has none.</summary>
    public string GetMaleActorClipName(int id)
    {
        ActorAnimMaleReader.TInfo info = Singleton<ActorAnimMaleReader>.instance.GetItem(new ActorAnimMaleReader.TKey(id));
        return info != null ? info.name : null;
    }

    public AnimationClip GetMaleActorAnimationClip(int id)
    {
        AnimationClip clip;
        actorClips.TryGetValue(Key(id, GenderPolicy.MALE), out clip);
        return clip;
    }

    public void LoadActorAnimationClip(int id, uint gender)
    {
        string name = gender == GenderPolicy.MALE ? GetMaleActorClipName(id) : null;
        if (name == null)
        {
            name = GetActorClipName(id);
        }
        Load(actorClips, Key(id, gender), name);
    }

    /// <summary>The loaded body clip of the id for the gender, or null.</summary>
    public AnimationClip GetActorAnimationClip(int id, uint gender)
    {
        AnimationClip clip;
        actorClips.TryGetValue(Key(id, gender), out clip);
        return clip;
    }

    public void AddActorAnimation(int id, uint gender, AnimationClip clip)
    {
        actorClips[Key(id, gender)] = clip;
    }

    public void RemoveActorAnimation(int id, uint gender)
    {
        actorClips.Remove(Key(id, gender));
    }

    public void LoadFaceAnimationClip(int id, uint gender)
    {
        string name = null;
        if (gender == GenderPolicy.MALE)
        {
            FaceAnimMaleReader.TInfo male = Singleton<FaceAnimMaleReader>.instance.GetItem(new FaceAnimMaleReader.TKey(id));
            name = male != null ? male.name : null;
        }
        if (name == null)
        {
            FaceAnimReader.TInfo info = Singleton<FaceAnimReader>.instance.GetItem(new FaceAnimReader.TKey(id));
            name = info != null ? info.name : null;
        }
        Load(faceClips, Key(id, gender), name);
    }

    /// <summary>The loaded face clip of the id for the gender, or null.</summary>
    public AnimationClip GetFaceAnimationClip(int id, uint gender)
    {
        AnimationClip clip;
        faceClips.TryGetValue(Key(id, gender), out clip);
        return clip;
    }

    public void AddFaceAnimation(int id, uint gender, AnimationClip clip)
    {
        faceClips[Key(id, gender)] = clip;
    }

    public void RemoveFaceAnimation(int id, uint gender)
    {
        faceClips.Remove(Key(id, gender));
    }

    public void LoadOtherAnimationClip(string name)
    {
        if (Load(otherClips, name, name))
        {
            WeakAction.Execute(OtherAssetLoaded, name);
        }
    }

    public AnimationClip GetOtherAnimationClip(string name)
    {
        AnimationClip clip;
        otherClips.TryGetValue(name, out clip);
        return clip;
    }

    public void RemoveOtherAnimation(string name)
    {
        otherClips.Remove(name);
    }

    public void LoadCameraAnimationClip(string name)
    {
        if (Load(cameraClips, name, name))
        {
            WeakAction.Execute(CameraAssetLoaded, name);
        }
    }

    public AnimationClip GetCameraAnimationClip(string name)
    {
        AnimationClip clip;
        cameraClips.TryGetValue(name, out clip);
        return clip;
    }

    public void RemoveCameraAnimation(string name)
    {
        cameraClips.Remove(name);
    }

    /// <summary>Queues a dance animation for LoadDances.</summary>
    public void AddDance(int id)
    {
        if (!danceIds.Contains(id))
        {
            danceIds.Add(id);
        }
    }

    public void LoadDances()
    {
        foreach (int id in danceIds)
        {
            if (!danceClips.ContainsKey(id))
            {
                string name = GetActorClipName(id);
                danceClips[id] = name != null ? Resources.Load<AnimationClip>(name) : null;
            }
        }
    }

    public void RemoveAllDances()
    {
        danceIds.Clear();
        danceClips.Clear();
    }

    private static string Key(int id, uint gender)
    {
        return id + "_" + gender;
    }

    /// <summary>Loads the named clip under the key unless it is there; true when it is there after.</summary>
    private static bool Load(Dictionary<string, AnimationClip> clips, string key, string name)
    {
        if (!clips.ContainsKey(key) && !string.IsNullOrEmpty(name))
        {
            clips[key] = Resources.Load<AnimationClip>(name);
        }
        return clips.ContainsKey(key);
    }
}
