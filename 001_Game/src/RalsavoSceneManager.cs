/*
 * Sorts the rows of the scene table (SceneReader) into lists of scene ids by type, and rebuilds
 * those lists whenever the table changes. It maps an id to its file, icon, name and sort order. It
 * loads the game, hidden, showtime and story scene prefabs through ResourceManager: a BGLoad
 * method takes the asset from the cache, or starts an async load and records it as pending until
 * AssetDownloadComplete delivers it. The matching Add method then clones the prefab under that
 * category's root, which sits under one shared root. Show and Hide methods switch those roots
 * between the game, hidden and showtime views.
 */
using sdolib;
using System.Collections.Generic;
using UnityEngine;


public class RalsavoSceneManager : SingletonMonoBehaviour<RalsavoSceneManager>
{
    /// <summary>
    /// Sentinel returned by RandomScene for an empty list, and stored in the current and pending id
    /// fields to mean no scene.
    /// </summary>
    public static readonly int Invalid_Scene_ID = -1;
    public static readonly int Default_WaittingRoom_Scene = 201;

    /// <summary>
    /// Shared parent created on demand by AddToRoot; it holds the three category roots, and story
    /// scenes attached with no root of their own.
    /// </summary>
    private GameObject goRoot;

    /// <summary>
    /// Every path this class has passed to LoadAsync; paths are never taken out, so every
    /// completion for a listed path removes that asset from ResourceManager.
    /// </summary>
    public List<string> mLoadSceneList = new List<string>();

    #region 场景配置表：Scene.xml
    /// <summary>
    /// Compared as ints with the type column of each SceneReader row; rows of type Common go into
    /// no list.
    /// </summary>
    public enum SceneType
    {
        Common = 0,
        Game,
        WaittingRoom,
        ShowTime,
        Hidden,
        Leisure
    }

    /// <summary>
    /// These properties return the live lists, so callers see each rebuild by LoadSceneData.
    /// </summary>
    public List<int> GameSceneList
    {
        get
        {
            return mGameSceneList;
        }
    }
    public List<int> WaittingRoomSceneList
    {
        get
        {
            return mWaittingRoomSceneList;
        }
    }
    public List<int> LeisureRoomSceneList
    {
        get
        {
            return mLeisureRoomSceneList;
        }
    }
    public List<int> ShowTimeSceneList
    {
        get
        {
            return mShowTimeSceneList;
        }
    }
    public List<int> HiddenSceneList
    {
        get
        {
            return mHiddenSceneList;
        }
    }

    private List<int> mGameSceneList = new List<int>();
    private List<int> mWaittingRoomSceneList = new List<int>();
    private List<int> mLeisureRoomSceneList = new List<int>();
    private List<int> mShowTimeSceneList = new List<int>();
    private List<int> mHiddenSceneList = new List<int>();

    /// <summary>
    /// Runs in Awake and again on every SceneReader.OnChanged. The game list always starts with 0,
    /// the pseudo-id that GetSceneOrder, GetSceneIcon and GetSceneName treat as "random". The other
    /// ids follow the order of the table's enumeration.
    /// </summary>
    private void LoadSceneData()
    {
        mWaittingRoomSceneList.Clear();
        mGameSceneList.Clear();
        mGameSceneList.Add(0);
        mShowTimeSceneList.Clear();
        mHiddenSceneList.Clear();
        mLeisureRoomSceneList.Clear();
        foreach(KeyValuePair<SceneReader.TKey,SceneReader.TInfo> pair in SceneReader.instance.datas)
        {
            if(pair.Value.type == ((int)SceneType.WaittingRoom))
            {
                mWaittingRoomSceneList.Add(pair.Value.key.id);
            }
            else if(pair.Value.type == ((int)SceneType.Game))
            {
                mGameSceneList.Add(pair.Value.key.id);
            }
            else if(pair.Value.type == ((int)SceneType.ShowTime))
            {
                mShowTimeSceneList.Add(pair.Value.key.id);
            }
            else if(pair.Value.type == ((int)SceneType.Hidden))
            {
                mHiddenSceneList.Add(pair.Value.key.id);
            }
            else if(pair.Value.type == ((int)SceneType.Leisure))
            {
                mLeisureRoomSceneList.Add(pair.Value.key.id);
            }
        }
    }

    public int GetSceneOrder(int SceneId)
    {
        // Id 0 has no table row; order 0 sorts it ahead of real scenes.
        if(SceneId == 0)
        {
            return 0;
        }

        SceneReader.TInfo sceneInfo = SceneReader.instance.GetItem(new SceneReader.TKey(SceneId));

        if(sceneInfo != null)
        {
            return sceneInfo.order;
        }
        else
        {
            // Unknown ids sort after all known ones.
            return int.MaxValue;
        }
    }

    public string GetSceneFile(int SceneID)
    {
        SceneReader.TInfo sceneInfo = SceneReader.instance.GetItem(new SceneReader.TKey(SceneID));

        if(sceneInfo != null)
        {
            return sceneInfo.path;
        }
        else
        {
            // An unknown id is logged and mapped to a fixed file name, so GetAssetBundlePath still
            // builds a path.
            DebugerLog.LogError("dont found SceneId:" + SceneID);
            return "scene34";
        }

    }

    public string GetSceneIcon(int SceneID)
    {
        if(SceneID == 0)
        {
            return "Icon/scene/-0001";
        }

        SceneReader.TInfo sceneInfo = SceneReader.instance.GetItem(new SceneReader.TKey(SceneID));

        if(sceneInfo != null)
        {
            // The icon column is appended to the folder; for example icon "12" gives
            // "Icon/scene/12".
            return string.Format("Icon/scene/{0}", sceneInfo.icon);
        }
        else
        {
            return string.Empty;
        }
    }

    public string GetSceneName(int SceneID)
    {
        if(SceneID == 0)
        {
            // Id 0 shows the localized "Random" text instead of a table name.
            return LanguageManager.Get("Random");
        }
        SceneReader.TInfo sceneInfo = SceneReader.instance.GetItem(new SceneReader.TKey(SceneID));

        if (sceneInfo != null)
        {
            return sceneInfo.name;
        }
        else
        {
            return string.Empty;
        }
    }

    public int RandomScene(List<int> sceneList)
    {
        // The hidden and showtime loaders check for this -1 and skip loading.
        if(sceneList == null || sceneList.Count == 0)
        {
            return Invalid_Scene_ID;
        }
        if(sceneList.Count == 1)
        {
            return sceneList[0];
        }

        // The int overload of Random.Range excludes the max, so a count of 3 gives 0, 1 or 2; the
        // range check after it falls back to index 0.
        int rdValue = UnityEngine.Random.Range(0, sceneList.Count);
        if(rdValue < 0 || rdValue >= sceneList.Count)
        {
            rdValue = 0;
        }


        return sceneList[rdValue];
    }

    public string GetAssetBundlePath(int SceneID)
    {
        // Prefix plus the table path, or plus the fallback name for an unknown id.
        return PathSetting.ScenePath + GetSceneFile(SceneID);
    }

    #endregion

    //----- 场景资源加载

    private string pendingGameScene;
    /// <summary>
    /// For each category: pending* is the path awaiting async completion, asset* is the loaded
    /// prefab waiting for Add*, goSceneRoot_* is the lasting parent and goScene_* is the current
    /// clone.
    /// </summary>
    private UnityEngine.GameObject assetGameScene;
    private UnityEngine.GameObject goSceneRoot_Game;
    private UnityEngine.GameObject goScene_Game;

    private string pendingHiddenScene;
    private UnityEngine.GameObject assetHiddenScene;
    private UnityEngine.GameObject goSceneRoot_Hidden;
    private UnityEngine.GameObject goScene_Hidden;

    private string pendingShowTimeScene;
    private UnityEngine.GameObject assetShowTimeScene;
    private UnityEngine.GameObject goSceneRoot_ShowTime;
    private UnityEngine.GameObject goScene_ShowTime;

    private string pendingStoryScene;
    private UnityEngine.GameObject assetStoryScene;


    //资源异步加载完毕通知
    private void AssetDownloadComplete(string name)
    {
        // Subscribed in Awake. A category stores the asset only if its current id still equals the
        // id that started the load. For example: game scene A is loading async when
        // BGLoadGameScene(B) finds B cached; mGameSceneID becomes B but the pending id stays A, so
        // A's completion leaves B's prefab in place.
        if (name == pendingGameScene)
        {
            DebugerLog.Log("SceneLoaded:" + name);
            if (mGameSceneID == pendingGameSceneID)
            {
                assetGameScene = Singleton<ResourceManager>.instance.GetAsset(name) as UnityEngine.GameObject;
            }
            // The pending state is cleared even when the asset is refused, so a repeat completion
            // for the same path is ignored.
            pendingGameSceneID = Invalid_Scene_ID;
            pendingGameScene = null;
        }
        if (name == pendingHiddenScene)
        {
            if(mHiddenSceneID == pendingHiddenSceneID)
            {
                assetHiddenScene = Singleton<ResourceManager>.instance.GetAsset(name) as UnityEngine.GameObject;
            }
            pendingHiddenSceneID = Invalid_Scene_ID;
            pendingHiddenScene = null;
        }
        if (name == pendingShowTimeScene)
        {
            if(mShowTimeSceneID == pendingShowTimeSceneID)
            {
                assetShowTimeScene = Singleton<ResourceManager>.instance.GetAsset(name) as UnityEngine.GameObject;
            }
            pendingShowTimeSceneID = Invalid_Scene_ID;
            pendingShowTimeScene = null;
        }

        if (name == pendingStoryScene)
        {
            // Story loads carry no id check and this pending path is not cleared, so each
            // completion of that path refills the field.
            assetStoryScene = Singleton<ResourceManager>.instance.GetAsset(name) as UnityEngine.GameObject;
        }

        // Runs after the fields above have taken their reference to the asset.
        if (mLoadSceneList.Contains(name))
        {
            Singleton<ResourceManager>.instance.RemoveAsset(name, true);
        }

    }

    /// <summary>
    /// mVisible is recorded so that AddToRoot re-hides the root while it is meant to be hidden.
    /// </summary>
    public void ShowRoot()
    {
        mVisible = true;
        Utility.Show(goRoot, true);
    }
    public void HideRoot()
    {
        mVisible = false;
        Utility.Hide(goRoot);
    }
    /// <summary>
    /// Creates the shared root on first use; it is hidden again before attaching when HideRoot was
    /// the last call.
    /// </summary>
    public void AddToRoot(UnityEngine.GameObject scene)
    {
        if (goRoot == null)
        {
            goRoot = new UnityEngine.GameObject("Scene Root");
        }
        if(mVisible == false)
        {
            HideRoot();
        }
        Utility.Attach(goRoot, scene);
    }

    //Game
    private bool mVisible = true;
    /// <summary>
    /// Current and pending ids per category; a pending id equal to Invalid_Scene_ID means no async
    /// load is awaited.
    /// </summary>
    private int mGameSceneID = Invalid_Scene_ID;
    private int pendingGameSceneID = Invalid_Scene_ID;
    private int mHiddenSceneID = Invalid_Scene_ID;
    private int pendingHiddenSceneID = Invalid_Scene_ID;
    private int mShowTimeSceneID = Invalid_Scene_ID;
    private int pendingShowTimeSceneID = Invalid_Scene_ID;
    public GameObject GetGameScene()
    {
        return goSceneRoot_Game;
    }
    /// <summary>
    /// Reads from the current clone, not from the root; returns null when no game scene is
    /// instantiated.
    /// </summary>
    public T GetGameSceneComponet<T>() where T : MonoBehaviour
    {

        if (goScene_Game == null)
        {
            return null;
        }

        return goScene_Game.GetComponent<T>();
    }
    /// <summary>
    /// Call AddGameScene once the asset is present. A cache hit fills assetGameScene at once; a
    /// miss starts LoadAsync and fills it in AssetDownloadComplete. Unlike the hidden and showtime
    /// loaders, a cache hit leaves the pending fields as they were.
    /// </summary>
    public void BGLoadGameScene(int nSceneID)
    {
        DebugerLog.Log("LoadScene:" + nSceneID);

        mGameSceneID = nSceneID;

        string path = GetAssetBundlePath(nSceneID);

        assetGameScene = Singleton<ResourceManager>.instance.GetAsset(path) as UnityEngine.GameObject;
        if (assetGameScene == null)
        {

            Singleton<ResourceManager>.instance.LoadAsync(path, true);
            pendingGameSceneID = nSceneID;
            pendingGameScene = path;

            if (!mLoadSceneList.Contains(path))
            {
                mLoadSceneList.Add(path);
            }
        }
    }

    /// <summary>
    /// Does nothing until the prefab has arrived. It replaces any earlier clone, ensures a
    /// SceneController, then clears the prefab reference, so a second call adds nothing until the
    /// next BGLoadGameScene.
    /// </summary>
    public void AddGameScene()
    {
        DebugerLog.Log("AddGameScene");
        if (assetGameScene == null)
        {
            return;
        }
        RemoveGameSceneObject();
        goScene_Game = Instantiate(assetGameScene);
        if (goScene_Game != null)
        {
            Utility.Attach(goSceneRoot_Game, goScene_Game);

            SceneController go = goScene_Game.GetComponent<SceneController>();
            if (go == null)
            {
                goScene_Game.AddComponent<SceneController>();
            }
        }
        assetGameScene = null;
        Resources.UnloadUnusedAssets();
    }

    protected void RemoveGameSceneObject()
    {
        if (goSceneRoot_Game != null)
        {
            // Unparents every child of the root, then destroys the tracked clone.
            goSceneRoot_Game.transform.DetachChildren();
        }
        if (goScene_Game != null)
        {
            Destroy(goScene_Game);
            goScene_Game = null;
        }
    }

    /// <summary>
    /// The current game id is kept, unlike RemoveHiddenScene and RemoveShowTimeScene.
    /// </summary>
    public void RemoveGameScene()
    {
        RemoveGameSceneObject();
    }

    /// <summary>
    /// Forwards the timings to the game clone's SceneController; with no clone or no controller
    /// nothing happens.
    /// </summary>
    public void DarkenScene(float stayTime, float inTime, float outTime)
    {
        if (goScene_Game != null)
        {
            SceneController go = goScene_Game.GetComponent<SceneController>();
            if (go != null)
            {
                go.Darken(stayTime, inTime, outTime);
            }
        }
    }

    //Hidden
    public GameObject GetHiddenScene()
    {
        return goSceneRoot_Hidden;
    }
    /// <summary>
    /// Chooses a random hidden scene each call. With an empty list the id becomes -1 and the method
    /// returns before touching the asset field.
    /// </summary>
    public void BGLoadHiddenScene()
    {
        mHiddenSceneID = RandomScene(HiddenSceneList);
        if(mHiddenSceneID == Invalid_Scene_ID)
        {
            return;
        }
        string path = GetAssetBundlePath(mHiddenSceneID);
        assetHiddenScene = Singleton<ResourceManager>.instance.GetAsset(path) as UnityEngine.GameObject;
        if (assetHiddenScene == null)
        {
            Singleton<ResourceManager>.instance.LoadAsync(path, true);
            pendingHiddenSceneID = mHiddenSceneID;
            pendingHiddenScene = path;

            if (!mLoadSceneList.Contains(path))
            {
                mLoadSceneList.Add(path);
            }
        }
        else
        {
            // Clearing pending makes an older outstanding load's completion fail the name check.
            pendingHiddenSceneID = Invalid_Scene_ID;
            pendingHiddenScene = null;
        }
    }

    public void AddHiddenScene()
    {
        if (assetHiddenScene == null)
        {
            return;
        }

        RemoveHiddenSceneObject();

        goScene_Hidden = Instantiate(assetHiddenScene);
        if (goScene_Hidden != null)
        {
            Utility.Attach(goSceneRoot_Hidden, goScene_Hidden);

            SceneController go = goScene_Hidden.GetComponent<SceneController>();
            if (go == null)
            {
                goScene_Hidden.AddComponent<SceneController>();
            }
        }
        // The prefab is consumed; the next AddHiddenScene needs another BGLoadHiddenScene.
        assetHiddenScene = null;
    }

    public void RemoveHiddenSceneObject()
    {
        if(goSceneRoot_Hidden != null)
        {
            goSceneRoot_Hidden.transform.DetachChildren();
        }
        if (goScene_Hidden != null)
        {
            Destroy(goScene_Hidden);
            goScene_Hidden = null;
        }
    }

    public void RemoveHiddenScene()
    {
        RemoveHiddenSceneObject();
        // A reset id makes a load still pending for the old id fail the id check in
        // AssetDownloadComplete.
        mHiddenSceneID = Invalid_Scene_ID;
    }

    //ShowTime
    public GameObject GetShowTimeScene()
    {
        return goSceneRoot_ShowTime;
    }
    /// <summary>
    /// Same flow as BGLoadHiddenScene, drawing from the showtime list.
    /// </summary>
    public void BGLoadShowTimeScene()
    {
        mShowTimeSceneID = RandomScene(ShowTimeSceneList);
        if(mShowTimeSceneID == Invalid_Scene_ID)
        {
            return;
        }
        string path = GetAssetBundlePath(mShowTimeSceneID);

        assetShowTimeScene = Singleton<ResourceManager>.instance.GetAsset(path) as UnityEngine.GameObject;
        if (assetShowTimeScene == null)
        {
            Singleton<ResourceManager>.instance.LoadAsync(path, true);
            pendingShowTimeSceneID = mShowTimeSceneID;
            pendingShowTimeScene = path;

            if (!mLoadSceneList.Contains(path))
            {
                mLoadSceneList.Add(path);
            }
        }
        else
        {
            pendingShowTimeSceneID = Invalid_Scene_ID;
            pendingShowTimeScene = null;
        }
    }

    public void AddShowTimeScene()
    {
        if (assetShowTimeScene == null)
        {
            return;
        }

        RemoveShowTimeSceneObject();

        goScene_ShowTime = Instantiate(assetShowTimeScene);
        if (goScene_ShowTime != null)
        {
            Utility.Attach(goSceneRoot_ShowTime, goScene_ShowTime);

            SceneController go = goScene_ShowTime.GetComponent<SceneController>();
            if (go == null)
            {
                goScene_ShowTime.AddComponent<SceneController>();
            }
        }
        assetShowTimeScene = null;
    }

    public void RemoveShowTimeSceneObject()
    {
        if (goSceneRoot_ShowTime != null)
        {
            goSceneRoot_ShowTime.transform.DetachChildren();
        }
        if (goScene_ShowTime != null)
        {
            Destroy(goScene_ShowTime);
            goScene_ShowTime = null;
        }
    }

    public void RemoveShowTimeScene()
    {
        RemoveShowTimeSceneObject();
        mShowTimeSceneID = Invalid_Scene_ID;
    }

    /// <summary>
    /// Whether the game root should be visible; the hidden root is shown when this is false.
    /// </summary>
    private bool mGameSceneVisible = true;

    /// <summary>
    /// Scene lists are built first, then the three category roots are created, so Add* methods
    /// always have a parent. The ResourceManager subscription comes last.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        LoadSceneData();
        SceneReader.instance.OnChanged += LoadSceneData;

        goSceneRoot_Game = new UnityEngine.GameObject("Game Scene Root");
        AddToRoot(goSceneRoot_Game);

        goSceneRoot_Hidden = new UnityEngine.GameObject("Hidden Scene Root");
        AddToRoot(goSceneRoot_Hidden);

        goSceneRoot_ShowTime = new UnityEngine.GameObject("ShowTime Scene Root");
        AddToRoot(goSceneRoot_ShowTime);

        Singleton<ResourceManager>.instance.AssetDownloadComplete += AssetDownloadComplete;
    }

    /// <summary>
    /// With bForce false, the game root is shown only if the flag is still true. For example,
    /// HideGameScene() followed by EndShowTime() leaves the game root hidden and shows the hidden
    /// root.
    /// </summary>
    public void ShowGameScene(bool bForce = true)
    {
        if (mGameSceneVisible || bForce)
        {
            Utility.Show(goSceneRoot_Game, true);
            mGameSceneVisible = true;
        }
        Utility.Show(goSceneRoot_Hidden, !mGameSceneVisible);
    }
    //"前面显示"的方法（fake为flase，仅藏前面，理解成"露出里面"，即显示内部场）
    public void HideGameScene(bool bFake = false)
    {
        // A fake hide keeps the flag, so a later ShowGameScene(false) brings the game scene back.
        if (!bFake)
            mGameSceneVisible = false;

        Utility.Hide(goSceneRoot_Game);
        // Only a real hide reveals the hidden root; a fake hide hides both roots.
        if (!bFake && !mGameSceneVisible)
        {
            Utility.Show(goSceneRoot_Hidden, true);
        }
        else
        {
            Utility.Hide(goSceneRoot_Hidden);
        }
    }

    public void ShowShowTimeScene()
    {
        Utility.Show(goSceneRoot_ShowTime, true);
    }
    public void HideShowTimeScene()
    {
        Utility.Hide(goSceneRoot_ShowTime);
    }

    /// <summary>
    /// Fake-hides the game and hidden roots, so EndShowTime can restore whichever one was showing
    /// before.
    /// </summary>
    public void BeginShowTime()
    {
        HideGameScene(true);
        ShowShowTimeScene();
    }

    public void EndShowTime()
    {
        HideShowTimeScene();
        ShowGameScene(false);
    }


    //--- Story

    public void BGLoadStoryScene(int SceneID)
    {
        string path = GetAssetBundlePath(SceneID);

        assetStoryScene = Singleton<ResourceManager>.instance.GetAsset(path) as UnityEngine.GameObject;
        if (assetStoryScene == null)
        {
            Singleton<ResourceManager>.instance.LoadAsync(path, true);
            pendingStoryScene = path;


            if (!mLoadSceneList.Contains(path))
            {
                mLoadSceneList.Add(path);
            }
        }
    }
    
    /// <summary>
    /// The returned clone is not tracked by this class; the caller owns it. It is put on the Story
    /// layer, attached to the given root or the shared root, and its lights are limited to
    /// StoryEntity. The camera is handed to its SceneController, and the prefab reference is then
    /// cleared.
    /// </summary>
    public GameObject LoadStoryScene(GameObject root, Camera camera)
    {
        if (assetStoryScene == null)
        {
            return null;
        }
        UnityEngine.GameObject goStoryScene = Instantiate(assetStoryScene);
        if (goStoryScene == null)
        {
            assetStoryScene = null;
            return null;
        }

        CSTransform.SetLayer(goStoryScene.transform, LayerMask.NameToLayer("Story"), true);

        if (root == null)
        {
            AddToRoot(goStoryScene);
        }
        else
        {
            Utility.Attach(root, goStoryScene);
        }


        Light[] goLights = goStoryScene.GetComponentsInChildren<Light>(true);
        foreach (Light light in goLights)
        {
            // Shifting 1 by the layer index builds a mask containing only that layer.
            light.cullingMask = 1 << LayerMask.NameToLayer("StoryEntity");
        }


        SceneController go = goStoryScene.GetComponent<SceneController>();
        if (go == null)
        {
            go = goStoryScene.AddComponent<SceneController>();
        }
        go.theCamera = camera;
        assetStoryScene = null;
        Resources.UnloadUnusedAssets();

        return goStoryScene;
    }
}
