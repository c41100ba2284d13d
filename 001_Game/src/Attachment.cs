using UnityEngine;

/// <summary>
/// An object hung in the world by EntityManager.CreateAttachObject: a copy of a given model, or the
/// avatar model of the given name, which is loaded when it is not cached yet.
/// </summary>
public class Attachment : MonoBehaviour
{
    GameObject mBody;
    string mPath;

    public GameObject Body { get { return mBody; } }

    /// <summary>Puts a copy of obj under this object as its body.</summary>
    public void AddBody(GameObject obj)
    {
        if (obj == null)
            return;
        if (mBody != null)
        {
            Destroy(mBody);
        }
        mBody = Instantiate(obj);
        Utility.Attach(gameObject, mBody);
        CSTransform.SetLayer(mBody, gameObject.layer, true);
    }

    /// <summary>Uses the avatar model name as the body, waiting for the loader when needed.</summary>
    public void Init(string name)
    {
        mPath = PathSetting.AvatarPath + name;
        GameObject asset = AvatarLoader.instance.GetAssetFromCaches(mPath);
        if (asset != null)
        {
            AddBody(asset);
            return;
        }
        WeakAction.Add(AvatarLoader.instance.AssetLoaded, OnAssetLoaded);
        AvatarLoader.instance.AddPendingLoad(mPath, true);
    }

    void OnAssetLoaded(string path)
    {
        if (path != mPath)
            return;
        WeakAction.Remove(AvatarLoader.instance.AssetLoaded, OnAssetLoaded);
        AddBody(AvatarLoader.instance.GetAssetFromCaches(path));
    }

    void OnDestroy()
    {
        if (mPath != null && AvatarLoader.hasInstance())
        {
            WeakAction.Remove(AvatarLoader.instance.AssetLoaded, OnAssetLoaded);
        }
    }
}
