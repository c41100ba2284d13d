/*
 * Drives a Lua-scripted story. Init passes the camera and scene roots to the attached LuaComponet
 * and runs its Init, optionally recording the assets that Init requests. Play only marks a
 * request; Update calls the Lua Play once each recorded asset has reported through
 * ResourceManager's download-complete event. Fade helpers tween a fade object's alpha and run a
 * callback after the set time. Without a LuaComponet, every Lua call does nothing and returns
 * null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SLua;

[CustomLuaClass]
public class Story : MonoBehaviour
{
    public GameObject cameraRoot = null;
    public GameObject sceneRoot = null;
    public GameObject entityRoot = null;
    public Camera theCamera = null;
    public GameObject fadeObject;
    LuaComponet lua;
    bool wantPlay;
    bool isPlaying;
    public float fadeInTime = 3;
    public Color InColor = new Color(0, 0, 0, 1);
    public float fadeOutTime = 3;
    public Color OutColor = new Color(0, 0, 0, 0);
    /// <summary>
    /// Asset names still awaited; playback waits until this list is empty.
    /// </summary>
    List<string> pendingAssets = new List<string>();
    public void AssetLoadCompleted(string name)
    {
        // Names not awaited are ignored. Remove drops one occurrence, so a name recorded twice
        // needs two completions.
        if (pendingAssets.Contains(name))
        {
            pendingAssets.Remove(name);
        }
    }
    void Awake()
    {
        Singleton<ResourceManager>.instance.AssetDownloadComplete += AssetLoadCompleted;
    }
    void Update()
    {
        // Starts at most once per Play request, only after every pending asset has arrived.
        if(wantPlay && !isPlaying && pendingAssets.Count ==0)
        {
            CallLua("Play");
            isPlaying = true;
            wantPlay = false;
        }
    }
    void OnDestroy()
    {
        Singleton<ResourceManager>.instance.AssetDownloadComplete -= AssetLoadCompleted;
    }
    public void Init(bool bNeedRecord = true)
    {
        lua = GetComponent<LuaComponet>();
        if(lua == null)
        {
            return;
        }
        lua.SetProperty("cameraRoot", cameraRoot);
        lua.SetProperty("sceneRoot", sceneRoot);
        lua.SetProperty("entityRoot", entityRoot);
        lua.SetProperty("camera", theCamera);
        // Cleared so a second Init does not wait on the previous run's assets.
        pendingAssets.Clear();
        if (bNeedRecord)
        {
            // Recording wraps the Lua Init so the assets it loads become the pending list. Without
            // recording, nothing is awaited and play can start on the next Update.
            Singleton<ResourceManager>.instance.BeginRecord();
            lua.CallSelfLuaFunction("Init");
            Singleton<ResourceManager>.instance.EndRecord();
            List<string> records = Singleton<ResourceManager>.instance.GetRecords(false);
            pendingAssets.AddRange(records);
        }
        else
        {
            lua.CallSelfLuaFunction("Init");
        }
    }
    public void Play()
    {
        wantPlay = true;
        // A running story is stopped first; Update restarts it once assets allow.
        if (isPlaying)
        {
            CallLua("Stop");
        }
        isPlaying = false;
    }
    public void Stop()
    {
        // Also cancels a queued Play that is still waiting on assets.
        wantPlay = false;
        CallLua("Stop");
        isPlaying = false;
    }

    public void FadeIn(System.Action ending)
    {
        StartCoroutine(WaitForFadeIn(ending));
    }

    protected IEnumerator WaitForFadeIn(System.Action ending)
    {
        if (fadeObject != null)
        {
            ShowFadeObject();
            var r = fadeObject.GetComponent<Renderer>();
            if (r != null && r.material != null)
            {
                // Sets the start color, then fades alpha to 0. The wait runs even without a fade
                // object, so the callback always comes after fadeInTime.
                r.material.SetColor("_Color", InColor);
            }
            TweenAlpha.Begin(fadeObject, fadeInTime, 0);
        }
        yield return new WaitForSeconds(fadeInTime);
        HideFadeObject();
        if (ending != null)
        {
            ending();
        }
    }

    public void FadeOut(System.Action ending)
    {
        StartCoroutine(WaitForFadeOut(ending));
    }

    protected IEnumerator WaitForFadeOut(System.Action ending)
    {
        if (fadeObject != null)
        {
            ShowFadeObject();
            var r = fadeObject.GetComponent<Renderer>();
            if (r != null && r.material != null)
            {
                r.material.SetColor("_Color", OutColor);
            }
            // Fades alpha to 1 and leaves the object shown, so the screen stays covered after the
            // callback.
            TweenAlpha.Begin(fadeObject, fadeOutTime, 1);
        }
        yield return new WaitForSeconds(fadeOutTime);
        if (ending != null)
        {
            ending();
        }
    }

    public void ShowFadeObject()
    {
        Utility.Show(fadeObject);
    }
    public void HideFadeObject()
    {
        Utility.Hide(fadeObject);
    }

    public void Show()
    {
        CallLua("Show");
    }
    public void Hide()
    {
        CallLua("Hide");
    }
    public object CallLua(string name, params object[] args)
    {
        if (lua == null)
        {
            return null;
        }
        return lua.CallSelfLuaFunction(name, args);
    }
}
