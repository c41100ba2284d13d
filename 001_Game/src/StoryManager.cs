/*
 * Plays one story at a time: it instantiates the cached "story" avatar asset under this manager,
 * points its LuaComponet at a script path built from the story id, and initialises its Story
 * component. While a story is up, the main and UI cameras and the scene root are hidden, and any
 * WorldMapPanel that opens is hidden again. DestroyStory restores all of these and sets the id to
 * -1. FadeIn and FadeOut pass through to the current Story.
 */
using System;
using UnityEngine;

/// <summary>
/// 剧情管理者：用于在游戏的任意处播放剧情。
/// </summary>
public class StoryManager : SingletonMonoBehaviour<StoryManager>
{
    /// <summary>
    /// Holds 0 before any story is created and -1 after DestroyStory; CreateStory returns goStory
    /// unchanged when asked for the current value.
    /// </summary>
    private int storyID;

    private GameObject goStory;

    protected override void Awake()
    {
        base.Awake();

        // The handler stays registered for the manager's whole lifetime and acts only while a
        // story is on.
        WeakAction.Add<string>(SingletonBehaviour<UIManager>.instance.OnPanelAddAction, OnPanelAddHandler);
    }

    ///<summary>
    ///创建剧情：
    ///1、先销毁已有的剧情；
    ///2、根据资源创建；
    ///</summary>
    public GameObject CreateStory(int id, bool bNeedRecord = true)
    {
        // Asking for the current id again returns the existing object without reloading or
        // re-initialising it.
        if (storyID == id)
        {
            return goStory;
        }

        if (goStory != null)
        {
            DestroyStory(storyID);
        }

        // 从ResourceManager中取得资源剧情资源并创建 
        GameObject go = AvatarLoader.instance.GetAssetFromCaches(PathSetting.AvatarPath + "story");

        if (go == null)
        {
            return null;
        }

        //如果从缓存中取得实例，会把预制体更改，所以再次实例化预制体，赋给gostroy
        goStory = GameObject.Instantiate(go) as GameObject;
        // Both components are required; if either is missing, the clone is destroyed before any
        // camera or scene state has changed.
        LuaComponet lua = goStory.GetComponent<LuaComponet>();
        Story story = goStory.GetComponent<Story>();

        // 消除克隆
        if (lua == null || story == null)
        {
            GameObject.Destroy(goStory);
            goStory = null;
            return null;
        }

        // 隐藏UI
        SingletonBehaviour<CameraManager>.instance.HideMainCamera();
        SingletonBehaviour<CameraManager>.instance.HideUICamera();
        // 清空背景
        RalsavoSceneManager.instance.HideRoot();
        // 让剧情表挂在StoryManager下面。
        Utility.Attach(this.gameObject, goStory);
        CSTransform.Reset(goStory.transform);
        // 载入脚本
        //这里为什么id要封装成字符串？？？？-----因为如果直接传id，获取不到脚本名称
        string path = string.Format("game/story/{0:D4}", id);
        lua.SetLuaPath(path);
        // 初始化剧情
        story.Init(bNeedRecord);
        // The id is recorded only after Init, so a failed creation never stores the requested id.
        storyID = id;

        return goStory;
    }

    private void OnPanelAddHandler(string panelName)
    {
        if (IsOn() && panelName == UIPath.WorldMapPanel)
        {
            SingletonBehaviour<UIManager>.instance.HideUI(panelName);
        }
    }

    ///<summary>
    ///销毁指定的剧情：
    ///1、销毁资源；
    ///2、显示UI；
    ///</summary>
    public void DestroyStory()
    {
        DestroyStory(storyID);
    }

    public void DestroyStory(int id)
    {
        // A stale id is ignored, so a caller cannot tear down a story that has since replaced its
        // own.
        if (storyID != id)
        {
            return;
        }

        // 显示背景
        if (RalsavoSceneManager.hasInstance())
        {
            RalsavoSceneManager.instance.ShowRoot();
        }

        // 显示UI
        if (SingletonBehaviour<CameraManager>.instance != null)
        {
            SingletonBehaviour<CameraManager>.instance.ShowMainCamera();
            SingletonBehaviour<CameraManager>.instance.ShowUICamera();
        }

        if (goStory != null)
        {
            GameObject.Destroy(goStory);
            goStory = null;
        }

        storyID = -1;
    }

    public bool IsOn()
    {
        return goStory != null;
    }

    public void FadeIn(Action ending)
    {
        // When there is no story or no Story component, nothing happens and ending is never
        // called.
        if (goStory == null)
            return;
        Story story = goStory.GetComponent<Story>();
        if (story != null)
            story.FadeIn(ending);
    }

    public void FadeOut(Action ending)
    {
        if (goStory == null)
            return;
        Story story = goStory.GetComponent<Story>();
        if (story != null)
            story.FadeOut(ending);
    }
}
