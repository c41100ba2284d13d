using UnityEngine;

/// <summary>
/// A monster of the monster table in the 3D world: its model (loaded through AvatarLoader) under
/// EntityRoot, body and face clips played by name, and a face idle it returns to.
/// </summary>
public class Monster : Entity
{
    public int Id { get; private set; }

    /// <summary>Plays the clips; null until the model is there.</summary>
    public MonsterAnimationController Anim { get; private set; }

    private int mLayer;
    private string mModelPath;
    private string mFaceIdle;

    public bool Init(int id, int layer)
    {
        Id = id;
        mLayer = layer;
        CSTransform.SetLayer(gameObject, layer, true);

        MonsterReader.TInfo info = Singleton<MonsterReader>.instance.GetItem(new MonsterReader.TKey(id));
        if (info == null)
        {
            sdolib.DebugerLog.LogError("Monster.Init: monster " + id + " doesn't exist!");
            return false;
        }
        mFaceIdle = info.faceIdle;
        mModelPath = PathSetting.AvatarPath + info.model;

        if (AvatarLoader.instance.GetAssetFromCaches(mModelPath) != null)
        {
            AddBody();
        }
        else
        {
            // The body is made when the loader reports the model.
            observer.Add<string>(AvatarLoader.instance.AssetLoaded, new System.Action<string>(ModelLoadCompleted));
            AvatarLoader.instance.AddPendingLoad(mModelPath, true);
        }
        return true;
    }

    private void ModelLoadCompleted(string path)
    {
        if (path == mModelPath && EntityRoot == null)
        {
            AddBody();
        }
    }

    private void AddBody()
    {
        GameObject asset = AvatarLoader.instance.GetAssetFromCaches(mModelPath);
        if (asset == null)
        {
            sdolib.DebugerLog.LogError("Monster.AddBody: " + mModelPath + " doesn't exist!");
            return;
        }
        EntityRoot = Object.Instantiate(asset);
        EntityRoot.name = "EntityRoot";
        Utility.Attach(gameObject, EntityRoot);
        CSTransform.Reset(EntityRoot.transform);
        CSTransform.SetLayer(EntityRoot, mLayer, true);
        CollectBones();

        Anim = EntityRoot.AddComponent<MonsterAnimationController>();
        Anim.Init();
        if (!string.IsNullOrEmpty(mFaceIdle))
        {
            PlayFaceIdle();
        }
    }

    public void PlayAnimation(string name, int layer = 0, int playMode = 0, float fadeInTime = 0.1f, float speed = 1f)
    {
        if (Anim != null)
            Anim.Play(name, layer, (PlayMode)playMode, fadeInTime, speed);
    }

    public void PlayFaceAnimation(string name, int layer, float fadeInTime, float fadeOutTime, float stayTime)
    {
        if (Anim != null)
            Anim.PlayFace(name, layer, fadeInTime, fadeOutTime, stayTime);
    }

    public void SetFaceIdleAndPlay(string name)
    {
        if (Anim != null && !string.IsNullOrEmpty(mFaceIdle))
            Anim.Stop(mFaceIdle);
        mFaceIdle = name;
        PlayFaceIdle();
    }

    /// <summary>The face idle loops on layer 1 under the face clips played later.</summary>
    private void PlayFaceIdle()
    {
        if (Anim == null || string.IsNullOrEmpty(mFaceIdle))
            return;
        Anim.Play(mFaceIdle, 1, PlayMode.StopSameLayer, 0.1f, 1f, true);
    }
}
