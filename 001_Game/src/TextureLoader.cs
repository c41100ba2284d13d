/*
 * Caches textures by name and loads missing ones by two routes. AddPendingLoad asks
 * ResourceManager for an asynchronous load. When ResourceManager's AssetDownloadComplete event
 * fires, AssetLoadCompleted moves the texture into the cache, releases the resource copy, notifies
 * the AssetLoaded listeners and drops the texture again unless it was marked to be stored.
 * WaitForLoadIcon is a coroutine that reads bytes directly or fetches a URL with WWW, and
 * LoadIconImmediate decodes bytes synchronously. The pending list is shared, so WaitForLoadIcon
 * and AddPendingLoad each skip a name already in flight.
 */
using System.Security.Cryptography;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using sdolib;
public class TextureLoader : SingletonMonoBehaviour<TextureLoader>
{
    public List<Action<string>> AssetLoaded = new List<Action<string>>();

    /// <summary>
    /// Key presence means a load is in flight; the value is the store flag that NeedStore reads.
    /// </summary>
    Dictionary<string, bool> m_PendingLoadList = new Dictionary<string, bool>();
    /// <summary>
    /// The first texture wins, because AddAssetToCache ignores a name that is already present.
    /// </summary>
    Dictionary<string, Texture> m_AssetCaches = new Dictionary<string, Texture>();
    public void AssetLoadCompleted(string name)
    {
        // Completions for names that are not marked pending are ignored.
        if (IsPendingLoad(name))
        {
            this.AddAsset(name, NeedStore(name));
            RemovePendingLoad(name);
        }
    }

    /// <summary>
    /// Listeners run while the texture is still cached, so they can fetch it with
    /// GetAssetFromCache; only afterwards is it dropped when store is false. The ResourceManager
    /// entry is removed whether or not a texture was found.
    /// </summary>
    public void AddAsset(string name, bool store)
    {
        Texture texture = Singleton<ResourceManager>.instance.GetAsset(name) as Texture;
        if (texture != null)
        {
            this.AddAssetToCache(name, texture);
        }
        Singleton<ResourceManager>.instance.RemoveAsset(name, true);
        WeakAction.Execute(AssetLoaded, name);
        if (!store)
        {
            this.RemoveAssetForCache(name);
        }
    }

    public void Clear()
    {
        ClearPendingLoad();
        ClearAssetCaches();
    }

    /// <summary>
    /// Returns null for a null or empty name, or when reading or decoding throws (the error is
    /// logged). A decoded texture is cached before it is returned.
    /// </summary>
    public Texture2D LoadIconImmediate(string name)
    {

        try
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            var cachAsset = GetAssetFromCache(name) as Texture2D;
            if (cachAsset != null)
            {
                return cachAsset;
            }
            var bytes = ReadBytes(name);
            // The 100 by 100 size is only a starting size; LoadImage replaces it with the image's
            // own size.
            var assert = new Texture2D(100, 100, TextureFormat.ARGB32, false);
            assert.LoadImage(bytes);
            this.AddAssetToCache(name, assert);
			return assert;
        }
        catch (Exception e)
        {
            DebugerLog.LogError(name + " :" + e.Message);

        }
        return null;
    }

	public IEnumerator WaitForLoadIcon(string name, bool bConvert = true, bool immediate = false)
    {
        // If the texture is already cached, the coroutine finishes without yielding.
        if (GetAssetFromCache(name) != null)
        {
            yield break;
        }

        // Another load of this name is running, so the coroutine waits a frame at a time until it
        // clears, then finishes without checking whether that load succeeded.
        if (IsPendingLoad(name))
        {
            while (IsPendingLoad(name))
            {
                yield return null;
            }
            yield break;
        }

        Texture2D t2d = null;

        // The name is marked pending with store true before any yield, so concurrent calls wait on
        // this one.
        Util.TryAddValue(this.m_PendingLoadList, name, true);
        string url = string.Empty;
        if (bConvert)
        {
            if (!immediate)
            {
                url = PathSetting.ConvertToAssetBundleName(PathSetting.IconPath + name);
                url = PathSetting.ConvertToFtpPath(url);
            }
        }
        else
        {
            if (name.StartsWith("https://") || name.StartsWith("http://"))
            {
                url = name;
            }
            else
            {
                url = "file://" + name;
            }
            immediate = false;
        }
        
        if(immediate)
        {
            try
            {
                var bytes = ReadBytes(name);
                var assert = new Texture2D(100, 100, TextureFormat.ARGB32, false);
                assert.LoadImage(bytes);
                this.AddAssetToCache(name, assert);
            }
            catch (Exception e)
            {
                DebugerLog.LogError(url + " :" + e.Message);
            }
        }
        else
        {
            bool UseAssetBundle = true;
            if (UseAssetBundle)
            {

                WWW www = new WWW(url);
                DebugerLog.Log("startLoading:" + url);
                yield return www;
                // A failure is only logged and nothing is cached, so a later call tries again.
                if (www.error == null)
                {
                    t2d = www.texture;
                    this.AddAssetToCache(name, t2d);
                }
                else
                {
                    DebugerLog.LogError(url + " :" + www.error);
                }
            }
        }
        // The pending mark is cleared on success and failure alike, which releases any callers
        // waiting in the loop above.
        RemovePendingLoad(name);
    }

    /// <summary>
    /// Resolves the icon's bundle name. It reads the bytes from the APK through AndroidAgent when
    /// version data places the file there, from Util.DataPath when version data places it
    /// elsewhere, and from the converted path with its first seven characters removed when there is
    /// no version data.
    /// </summary>
    private byte[] ReadBytes(string name)
    {
        string path = PathSetting.ConvertToAssetBundleName(PathSetting.IconPath + name);
        var data = SingletonMonoBehaviour<PreLoadManager>.instance.GetVersionFileData(path);
        if (data != null)
        {
            if (data.fileLocalType == FileLocationType.Apk)
            {
                path = Util.PlatformName + "/" + path;
                return AndroidAgent.LoadAB(path);
            }
            else
            {
                path = Util.DataPath + path;
                return File.ReadAllBytes(path);
            }
        }
        else
        {
            path = PathSetting.ConvertToFtpPath(path);
            path = path.Remove(0, 7);
            return File.ReadAllBytes(path);
        }
    }

    #region load path
    /// <summary>
    /// Does nothing when the name is already pending or cached. Otherwise it records the store
    /// flag, runs CheckLoadAsync on the bundle name while logging progress as a whole percentage
    /// (0.427 logs 42%), and starts ResourceManager.LoadAsync once the check calls back.
    /// </summary>
    public void AddPendingLoad(string name, bool store)
    {
        if (!IsPendingLoad(name))
        {
            if (GetAssetFromCache(name) != null)
            {
                return;
            }
            Util.TryAddValue(m_PendingLoadList, name, store);
            string path = PathSetting.ConvertToAssetBundleName(name);
            RescourceAsyncUtil.CheckLoadAsync(path, (progress) =>
            {
                UnityEngine.Debug.Log("Loading " + path + (int)(progress.CurrentProgress * 100) + "%");
            }, () =>
            {

                Singleton<ResourceManager>.instance.LoadAsync(name, true);
            });
        }
    }

    public bool IsPendingLoad(string name)
    {
        return m_PendingLoadList.ContainsKey(name);
    }

    /// <summary>
    /// Names that are not pending give false, so a completion for an unknown name would not be
    /// stored.
    /// </summary>
    public bool NeedStore(string name)
    {
        if (!m_PendingLoadList.ContainsKey(name))
        {
            return false;
        }
        return m_PendingLoadList[name];
    }

    public void RemovePendingLoad(string name)
    {
        m_PendingLoadList.Remove(name);
    }

    public void ClearPendingLoad()
    {
        m_PendingLoadList.Clear();
    }
    #endregion

    #region caches
    public void AddAssetToCache(string name, Texture texture)
    {
        if (!m_AssetCaches.ContainsKey(name))
        {
            m_AssetCaches.Add(name, texture);
        }
    }

    public bool HasCache(string name)
    {
        return m_AssetCaches.ContainsKey(name);
    }

    public Texture GetAssetFromCache(string name)
    {
        if (m_AssetCaches.ContainsKey(name))
        {
            return m_AssetCaches[name];
        }
        return null;
    }

    public void RemoveAssetForCache(string name)
    {
        if (m_AssetCaches.ContainsKey(name))
        {
            m_AssetCaches.Remove(name);
        }
    }

    public void ClearAssetCaches()
    {
        m_AssetCaches.Clear();
    }
    #endregion

    /// <summary>
    /// From here on, every ResourceManager download completion is routed to AssetLoadCompleted.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Singleton<ResourceManager>.instance.AssetDownloadComplete += this.AssetLoadCompleted;
    }
}
