/*
 * Puts a texture into the UITexture on the same object, either loaded from Resources by path or
 * downloaded from an address. Every setter first cancels any load still running, so only the last
 * request shows. Show replaces the texture through removeTexture, which destroys a texture only
 * when IsTemp marks it as downloaded and leaves textures loaded from Resources alone. OnDestroy
 * releases the texture in the same way.
 */
using System.Collections;
using SLua;
using UnityEngine;

/// <summary>
/// Shows a picture in the UITexture of its object, by resource path (icons) or by address (an
/// uploaded head picture). A path loads after delayLoadTime unless it is asked for at once.
/// </summary>
[CustomLuaClass]
public class UISetUITexturePath : MonoBehaviour
{
    /// <summary>The shown texture was made for this object (downloaded) and is destroyed with it.</summary>
    public bool IsTemp;

    /// <summary>The size style of an uploaded picture, e.g. "scale64".</summary>
    public string Style;

    public float delayLoadTime;

    public bool mLoadImmediate;

    /// <summary>Shown when no path is given, and by SetDefaultIcon.</summary>
    public string notFoundPath;

    private string path;

    private bool pixelPerfect;

    private Coroutine loading;

    public static UISetUITexturePath Get(GameObject go)
    {
        UISetUITexturePath setter = go.GetComponent<UISetUITexturePath>();
        if (setter == null)
        {
            setter = go.AddComponent<UISetUITexturePath>();
        }
        return setter;
    }

    public void SetPath(string path)
    {
        SetPath(path, false);
    }

    public void SetPath(string path, bool pixelPerfect)
    {
        // Whether it loads at once follows mLoadImmediate.
        SetPath(path, pixelPerfect, mLoadImmediate);
    }

    public void SetPath(string path, bool pixelPerfect, bool immediate)
    {
        CancleLoading();
        // A null or empty path shows notFoundPath instead.
        this.path = string.IsNullOrEmpty(path) ? notFoundPath : path;
        this.pixelPerfect = pixelPerfect;
        // A coroutine cannot run on an inactive object, so in that case the texture loads at once,
        // as it does when there is no delay.
        if (immediate || delayLoadTime <= 0f || !gameObject.activeInHierarchy)
        {
            Show(Resources.Load<Texture>(this.path), false);
        }
        else
        {
            loading = StartCoroutine(LoadLater());
        }
    }

    public void SetAbsolutePath(string url)
    {
        CancleLoading();
        path = url;
        loading = StartCoroutine(Download(url));
    }

    public void SetPic(string fileId, string fileUrl, string style, bool immediate = false)
    {
        Style = style;
        // An empty address shows the default icon instead of downloading.
        if (string.IsNullOrEmpty(fileUrl))
        {
            SetDefaultIcon();
            return;
        }
        SetAbsolutePath(fileUrl);
    }

    public void SetDefaultIcon()
    {
        // Loads at once and keeps the current pixel-perfect setting.
        SetPath(notFoundPath, pixelPerfect, true);
    }

    public void SetIconEmpty()
    {
        CancleLoading();
        removeTexture();
    }

    public void RefreshIcon()
    {
        SetPath(path, pixelPerfect, true);
    }

    public void CancleLoading()
    {
        if (loading != null)
        {
            StopCoroutine(loading);
            loading = null;
        }
    }

    public void removeTexture()
    {
        UITexture ui = GetComponent<UITexture>();
        if (ui == null)
        {
            return;
        }
        if (IsTemp && ui.mainTexture != null)
        {
            Destroy(ui.mainTexture);
        }
        ui.mainTexture = null;
        IsTemp = false;
    }

    private IEnumerator LoadLater()
    {
        yield return new WaitForSeconds(delayLoadTime);
        // Cleared before Show, since no load is running any more.
        loading = null;
        Show(Resources.Load<Texture>(path), false);
    }

    private IEnumerator Download(string url)
    {
        WWW www = new WWW(url);
        yield return www;
        loading = null;
        if (string.IsNullOrEmpty(www.error))
        {
            // A downloaded texture is marked temporary, so it is destroyed when it is replaced or
            // when the object goes.
            Show(www.texture, true);
        }
        else
        {
            // A failed download falls back to notFoundPath, loaded at once.
            SetDefaultIcon();
        }
    }

    private void Show(Texture texture, bool temp)
    {
        // The old texture goes first, so a downloaded one is destroyed before it is replaced.
        removeTexture();
        UITexture ui = GetComponent<UITexture>();
        if (ui == null)
        {
            return;
        }
        ui.mainTexture = texture;
        IsTemp = temp;
        if (pixelPerfect)
        {
            ui.MakePixelPerfect();
        }
    }

    private void OnDestroy()
    {
        removeTexture();
    }
}
