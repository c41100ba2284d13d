/*
 * Loads Unity asset bundles and Resources assets and caches what they yield. Callers queue names
 * through LoadAsync. OnLoad starts at most MaxLoadingThreadNumber per-request coroutines, taking
 * high-priority requests first; each coroutine fetches the bundle's manifest dependencies, then
 * the bundle, and stores its objects under the caller's name in assets. LoadForFile is the
 * synchronous path: it opens bundles and their dependencies from disk into FileAssetBundleCache,
 * which ClearCache and RemoveCache later unload. Dependencies are resolved only after
 * LoadAssetMainfest or LoadAssetMainfestSync has set the manifest; Task, at the end, wraps the
 * coroutine runners used here.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using sdolib;

public class ResourceManager : Singleton<ResourceManager>
, InitDataLoaderInterface  
{
	/// <summary>
	/// One load request. The same instance sits in the queue, the in-flight map and the caller's
	/// hands, so OnLoadAssetData setting Loaded is how OnLoad and WaitForLoadAsync learn it
	/// finished.
	/// </summary>
	public class AssetsData
	{  
		public  string name = null;
		public  Type type = null;
		public  string url = null;
		public  int version = 0;
		/// <summary>
		/// Set at the end of OnLoadAssetData even when the download failed, or at once by LoadAsync
		/// for a name already in assets.
		/// </summary>
		public  bool Loaded = false; 
		/// <summary>
		/// When false, OnLoadAssetData first scans the bundle for SerializedMonoBehaviour asset
		/// paths, loads matching dependencies itself and hands them to SetSubAssets.
		/// </summary>
		public bool autoAssemble = true;
	}
	
	//防止程序取值的时候还没http下载完
	private Dictionary<string, UnityEngine.Object[]> assets = new Dictionary<string, UnityEngine.Object[]>();
	//下载队列
	private Dictionary<string, WWW> loadings = new Dictionary<string, WWW>(); 
	/// <summary>
	/// Parallel to loadings, so LoadAsync can return the request behind an in-flight name; a
	/// dependency key maps to the request of the bundle that needed it.
	/// </summary>
	private Dictionary<string,AssetsData> loadingsAssetData = new Dictionary<string, AssetsData>(); 

	/// <summary>
	/// Normal-priority requests in arrival order; OnLoad takes from its head only when
	/// highLoadingQueue is empty.
	/// </summary>
	private List<AssetsData> loadingQueue = new List<AssetsData>();
	/// <summary>
	/// SetHighPriority moves requests here from loadingQueue.
	/// </summary>
	private List<AssetsData> highLoadingQueue = new List<AssetsData>();

	/// <summary>
	/// Index of requests still waiting in either list; OnLoad removes an entry when it starts it,
	/// so Count is the number waiting and a key here means queued but not started.
	/// </summary>
	private Dictionary<string,AssetsData> loadingQueueDic = new Dictionary<string, AssetsData>();

	/// <summary>
	/// Open bundles by key: every bundle LoadForFile reads from disk, plus downloaded dependencies
	/// that IsCommonFile accepts. A null value, left by a failed file load, is treated as missing
	/// and loaded again.
	/// </summary>
	private Dictionary<string,AssetBundle> FileAssetBundleCache = new Dictionary<string,AssetBundle>();
	// 最大线程数
	public static int MaxLoadingThreadNumber = 1; 
	// 最小线程数，低峰的时候自动向上增加线程数量
	// 目前不考虑minThreadNumber，以免造成额外的开销
	public static int MinLoadingThreadNumber = 1; 

	/// <summary>
	/// Every name queued while recording, repeats included; RealRecords holds each name once, plus
	/// the manifest dependencies of each queued bundle.
	/// </summary>
	private List<string> Records = new List<string>();
	private List<string> RealRecords = new List<string>();
	/// <summary>
	/// Dependency graph for all bundles; null until a manifest load succeeds, and each
	/// GetAllDependencies call below is skipped while it is null.
	/// </summary>
	private AssetBundleManifest mainfest;

	/// <summary>
	/// Called with each name or key just before it is loaded while the application is playing; its
	/// return value is not used.
	/// </summary>
	public static System.Func<string,bool > MultiPackagePathFunction = null;

	
	public ResourceManager(){}

	/// <summary>
	/// Accepts 1 to 20 inclusive; 0 or 21 throws and keeps the current limit. The limit is how many
	/// OnLoadAssetData coroutines OnLoad keeps running at once.
	/// </summary>
	public static void SetMaxThread(int maxThread)
	{
		if(maxThread < 1)
		{
			throw new Exception("maxThread 必须大于1");
		}
		if(maxThread > 20)
		{
			throw new Exception("maxThread 必须小于20");
		}
		MaxLoadingThreadNumber = maxThread;
	}
	/// <summary>
	/// Raised by OnLoad once a started request reports Loaded, which also happens after a failed
	/// download.
	/// </summary>
	public event Action<string> AssetDownloadComplete; 
	/// <summary>
	/// Raised for each dependency key as OnLoadAssetData reaches it, and again for the queued name
	/// right after AssetDownloadComplete.
	/// </summary>
	public event Action<string> AssetOrDependenciesDownloadComplete; 
	/// <summary>
	/// Raised with the queued name when the scan or main download reports an error; dependency
	/// errors are only logged.
	/// </summary>
	public event Action<string> AssetDownloadFailed; 

	/// <summary>
	/// Returns the live lists, not copies, so a later BeginRecord empties what an earlier caller
	/// holds.
	/// </summary>
	public List<string> GetRecords(bool real= false)
	{
		if(real)
		{
			return RealRecords;
		}
		return Records;
	}
	private bool NeedRecord =false;
	/// <summary>
	/// AddToLoadingQueue appends until EndRecord; names LoadAsync answers from assets, the
	/// in-flight map or the queue are not recorded.
	/// </summary>
	public void BeginRecord()
	{
		NeedRecord = true;
		Records.Clear();
		RealRecords.Clear();
	}
	private void AddRecord(string name)
	{
		if(NeedRecord)
		{
			Records.Add(name);
		}
	}
	private void AddRealRecord(string name)
	{
		if(NeedRecord && !RealRecords.Contains(name))
		{
			RealRecords.Add(name);;
		}
	}
	public void EndRecord()
	{
		NeedRecord = false;
	}

	#region GetAssets 
	/// <summary>
	/// Returns the first object stored under name, or null when the name is unknown or its array is
	/// empty; for a bundle that is the object of the first name GetAllAssetNames listed.
	/// </summary>
	public UnityEngine.Object GetAsset(string name)
	{
		UnityEngine.Object[] objs = null;
		if(assets.TryGetValue(name, out objs))
		{
		}
		if(objs != null && objs.Length > 0)
			return objs[0];
		return null;
	}

	/// <summary>
	/// Builds a new array of the old contents plus obj; two stored objects become a three-element
	/// array.
	/// </summary>
	public UnityEngine.Object AddAssetInCache(string name,UnityEngine.Object obj)
	{
		UnityEngine.Object[] objs = null;
		List<UnityEngine.Object> objsTmp = new List<UnityEngine.Object>();
		
		if(assets.TryGetValue(name, out objs))
		{
			objsTmp.AddRange(objs);
		}
		objsTmp.Add(obj);

		Util.TryAddValue(assets, name, objsTmp.ToArray());
		return obj;
	}

	/// <summary>
	/// Returns the stored array itself, or null for an unknown name; a slot is null where
	/// LoadAssetAsync found no object of the requested type.
	/// </summary>
	public UnityEngine.Object[] GetAssets(string name)
	{
		UnityEngine.Object[] objs = null;
		if(assets.TryGetValue(name, out objs))
		{
		}
		return objs;
	}
	#endregion GetAssets 

	#region Load 
	//自身
	public UnityEngine.Object Load(string name)
	{
		if(Application.isPlaying)
			MultiPackagePathFunction(name);
		return Resources.Load(name);
	}

	public T Load<T>(string path) where T : UnityEngine.Object
	{
		if(Application.isPlaying)
			MultiPackagePathFunction(path);
		return Resources.Load<T>(path);
	}

	/// <summary>
	/// Maps path to its bundle key, opens each manifest dependency from disk, then the bundle, and
	/// loads the asset called name, or the first listed asset when name is null. With a manifest, a
	/// key it does not list returns null at once.
	/// </summary>
	public T LoadForFile<T>(string path,string name) where T: UnityEngine.Object
	{
		string key = PathSetting.ConvertToAssetBundleName(path);
		Debug.Log(path + " " + name);
		if(mainfest == null)
			Debug.Log ("mainfest is null " );
		else
			Debug.Log ("mainfest is not null " );
		string[] allDependencies = null;
		if(mainfest != null)
		{
			string[] allAssetBundleNames = mainfest.GetAllAssetBundles();
			if(Array.IndexOf(allAssetBundleNames,key) == -1)
				return null;
			allDependencies = mainfest.GetAllDependencies(key);
		
		}
		const string hStrFileHead = "file://";
		// Dependencies stay open in FileAssetBundleCache after this call; only ClearCache and
		// RemoveCache unload them.
		if (allDependencies != null && allDependencies.Length > 0)
		{
			for (int i = 0; i < allDependencies.Length; i++)
			{
				string depKey = allDependencies[i];
				
				string dpsPath = PathSetting.GetFTPPathFunction(allDependencies[i]);
				// An empty path skips only that dependency; the main bundle still loads.
				if (dpsPath == string.Empty)
					continue;
				if (dpsPath.StartsWith(hStrFileHead))
				{
					dpsPath = dpsPath.Remove(0, hStrFileHead.Length);
				}
				if (!FileAssetBundleCache.ContainsKey(depKey) || FileAssetBundleCache[depKey] == null)
				{
					
					if(Application.isPlaying)
						MultiPackagePathFunction(depKey);
					
					Util.TryAddValue(FileAssetBundleCache, depKey, AssetBundle.LoadFromFile(dpsPath));
					
					DebugerLog.Log("CreateFromFile:" + dpsPath);
				}
				
			}
		}

		string path1 = PathSetting.GetFTPPathFunction(key);
		// A null or empty path logs the key and returns null before anything is opened.
		if (path1 == null || path1 == string.Empty)
		{
			DebugerLog.LogError(key);
			return null;
		}
		
		if (path1.IndexOf(hStrFileHead) == 0)
		{
			path1 = path1.Remove(0, hStrFileHead.Length);
		}

		if (!FileAssetBundleCache.ContainsKey(key) || FileAssetBundleCache[key] == null)
		{
			
			if(Application.isPlaying)
				MultiPackagePathFunction(key);
			
			Util.TryAddValue(FileAssetBundleCache, key, AssetBundle.LoadFromFile(path1));
			
			DebugerLog.Log("CreateFromFile:" + path1);
		}
		AssetBundle ab = null;
		if (FileAssetBundleCache.ContainsKey(key))
		{
			ab = FileAssetBundleCache[key];
		}
		if (ab == null)
		{
			DebugerLog.LogError("NotFound " + path1);
			return null;
		}
		
		// LoadAsset<T> gives null when the bundle has no asset of that name and type.
		if (name != null)
		{
			T result = ab.LoadAsset<T>(name);
			return result;
		}
		else
		{
			
			// With no name the first listed asset is used; a bundle with no assets returns null.
			string[] assets = ab.GetAllAssetNames();
			if (assets.Length > 0)
			{
				T result = ab.LoadAsset<T>(assets[0]);
				return result;
			}
		}
		return null;
	}

	/// <summary>
	/// Both overloads load a GameObject; the one-argument form takes the bundle's first asset.
	/// </summary>
	public GameObject LoadForFile(string path)
	{
		return LoadForFile(path,null);
	}
	public GameObject LoadForFile(string path ,string name)
	{
		return LoadForFile<GameObject> (path,name);
	}
	#endregion Load 

	#region GetDependencies 
	/// <summary>
	/// Returns the bundle key for path followed by its manifest dependencies, or the key alone
	/// without a manifest.
	/// </summary>
	public List<string> GetDependencies(string path)
	{

		List<string> all = new List<string>();
		string _key = PathSetting.ConvertToAssetBundleName(path);
		all.Add(_key);
		if(mainfest != null)
		{
			string[] dps = mainfest.GetAllDependencies(_key);
			all.AddRange(dps);
		}
		return all;
	}
	/// <summary>
	/// Each path's key is added as is, and each dependency only if not already present; so a path
	/// given twice yields its key twice but its dependencies once.
	/// </summary>
	public List<string> GetAllDependencies(List<string> paths)
	{
		
		List<string> all = new List<string>();
		foreach(string path in paths)
		{
			string _key = PathSetting.ConvertToAssetBundleName(path);
			all.Add(_key);
			string[] dps = null;
			if(mainfest != null)
			{
				dps = mainfest.GetAllDependencies(_key);
			}
			if(dps != null)
			{
				for(int j=0;j<dps.Length;j++)
				{
					if(!all.Contains(dps[j]))
					{
						all.Add(dps[j]);
					}
				}
			}
			dps = null;
			if(mainfest != null)
			{
				dps = mainfest.GetAllDependencies(_key);
			}
			if(dps != null)
			{
				for(int j=0;j<dps.Length;j++)
				{
					if(!all.Contains(dps[j]))
					{
						all.Add(dps[j]);
					}
				}
			}
		}
		return all;
	}
	#endregion GetDependencies 

	#region ClearCache 
	/// <summary>
	/// Keeps the given paths and their dependencies and unloads every other cached bundle that is
	/// neither common nor needed by a running download.
	/// </summary>
	public void ClearCache(List<string> excpetList)
	{ 
		List<string> all = GetAllDependencies(excpetList);		
		ClearCache(false,all);
	}
	/// <summary>
	/// Common files are kept unless all is true, keys in excpetList are always kept, and
	/// dependencies of running downloads are skipped; all false with a null list drops every
	/// non-common bundle.
	/// </summary>
	public void ClearCache(bool all= false,List<string> excpetList = null )
	{ 	

		List<string> dependenciesOnLoading = GetAllDependenciesOnLoading();

		List<string> keys = new List<string>();
		// Keys are copied first because entries are removed while iterating.
		keys.AddRange( FileAssetBundleCache.Keys );
		foreach (string key in keys)
		{
			if (dependenciesOnLoading.Contains(key))
			{
				continue;
			}
			bool shouldClear = false;
			if (all || !IsCommonFile(key))
			{
				if(excpetList != null)
				{
					if(!excpetList.Contains(key))
						shouldClear = true;
				}
				else
				{
					shouldClear = true;
				}
			}
			if (shouldClear)
			{
				AssetBundle assetBundle = FileAssetBundleCache[key];
				// Unload(false) frees the bundle but leaves objects already loaded from it alive.
				if (assetBundle != null)
					assetBundle.Unload(false);
				FileAssetBundleCache.Remove(key);
			}
		}
	}

	/// <summary>
	/// The list overload expands the path to its bundle key and dependencies.
	/// </summary>
	public void RemoveCache(string path)
	{
		List<string> all = new List<string>();
		all.Add(path);
		RemoveCache(all);
	}
	public void RemoveCache(List<string> paths)
	{
		//增加缓存中的依赖资源清理。
		List<string> all = GetAllDependencies(paths);
		RemoveCache(false,all);
	}
	/// <summary>
	/// 移除文件夹中的ab文件的缓存
	/// </summary>
	/// <param name="all">if set to <c>true</c> [all].</param>
	/// <param name="paths">AssetBundle的路径,带路径</param>
	public void RemoveCache(bool all = false, List<string> paths = null)
	{

		// Only keys listed in paths are dropped, a common one only when all is true; a null list
		// drops nothing.
		List<string> dependenciesOnLoading = GetAllDependenciesOnLoading();

		List<string> keys = new List<string>();
		keys.AddRange( FileAssetBundleCache.Keys );
		foreach (string key in keys)
		{
			if (dependenciesOnLoading.Contains(key))
			{
				continue;
			}
			bool shouldClear = false;
			if (paths != null && paths.Contains(key) )
			{
				if (IsCommonFile(key))
				{
					shouldClear = all;
				}
				else
				{
					shouldClear = true;
				}
			}
			if (shouldClear)
			{
				AssetBundle assetBundle = FileAssetBundleCache[key];
				if (assetBundle != null)
					assetBundle.Unload(false);
				FileAssetBundleCache.Remove(key);
			}
		}
	}

	#endregion ClearChache 
	//得到所有正在加载中ab的依赖资源
	public List<string> GetAllDependenciesOnLoading()
	{
		// Collects, without repeats, the dependencies of each bundle now downloading, so the cache
		// clearers do not unload one a running load needs; empty without a manifest.
		List<string> all = new List<string>();
		if(mainfest == null)
			return all;
		foreach(var kv in loadings)
		{
			string _key = PathSetting.ConvertToAssetBundleName(kv.Key);
			string[] dps = mainfest.GetAllDependencies(_key);
			if(dps != null || dps.Length > 0)
			{
				for(int j=0;j<dps.Length;j++)
				{
					if(!all.Contains(dps[j]))
					{
						all.Add(dps[j]);
					}
				}
			}

		}
		return all;
	}

	/// <summary>
	/// Bundle names kept in FileAssetBundleCache after download and spared by ClearCache unless all
	/// is set.
	/// </summary>
	private static string[] commonAssetNames = new string[]{
		
		"toonramp2.ab",
		
		"btoon_body.ab",
		"btoon_face.ab",
		"gtoon_body.ab",
		"gtoon_face.ab",
		"btoon_body_tex.ab",
		"btoon_face_tex.ab",
		"gtoon_body_tex.ab",
		"gtoon_face_tex.ab",
		
		"commonatlas.ab",
		"common2atlas.ab",
		
		"chatatlas.ab",
		"chatexpressatlas.ab",
		"expressdata.ab",
		"fzzt.ab",
		
		"topmenu.ab",
		"guideatlas.ab"
	};
	

	#region private method 
	/// <summary>
	/// Substring match, so any key or path that contains one of these names, in any folder, counts
	/// as common.
	/// </summary>
	private bool IsCommonFile(string filePath)
	{
		foreach (string fileName in commonAssetNames)
		{
			if (filePath.Contains(fileName))
			{
				return true;
			}
		}
		return false;
	}
	#endregion private method 
	/// <summary>
	/// Synchronous despite the coroutine signature: prefixes the custom-assets folder, loads
	/// through LoadForFile and writes into getData before the first step ends.
	/// </summary>
	public  IEnumerator LoadGameObject(string path, string name, RefData<GameObject> getData)
	{
		string tmp = "assets/customassets/" + path;
		getData.data = LoadForFile(tmp,name);
		yield break;
	}
	public  IEnumerator LoadObject(string path, string name, RefData<UnityEngine.Object> refData)
	{
		string tmp = "assets/customassets/" + path;
		refData.data = LoadForFile<UnityEngine.Object>(tmp,name);
		yield break;
	}
	public IEnumerator WaitForLoadAsync(string name, bool autoStart = true, bool highPriority= false)
	{

		AssetsData data = LoadAsync(name,autoStart);
		// Promotion takes effect only while the request still waits in loadingQueue.
		if(highPriority)
		SetHighPriority(name);
		// Polls once a frame and never times out; it also ends when the download has finished
		// without storing the asset, or at once when the name could not be queued (empty URL).
		if (data == null)
			yield break;
		while (!IsLoaded(name) && !data.Loaded)
		{
			yield return null;
		}
		
	}
	/// <summary>
	/// Queues with autoAssemble false and starts loading; the request object is discarded.
	/// </summary>
	public void LoadAsyncManualAssemble(string name)
	{
		LoadAsync(name,typeof(UnityEngine.Object), true ,false);
	}
	public AssetsData LoadAsync(string name, bool autoStart = true)
	{
		return LoadAsync(name,typeof(UnityEngine.Object), autoStart,true);
	}

	/// <summary>
	/// Queues the name, starting the runner, then promotes it if it is still waiting.
	/// </summary>
	public void LoadAsyncHighPriority(string name)
	{
		LoadAsync(name,true);

		SetHighPriority(name);
	}

	/// <summary>
	/// Names already started, loaded, unknown or already high priority are left as they are.
	/// </summary>
	public void SetHighPriority(string name)
	{
		if(loadingQueueDic.ContainsKey(name))
		{
			AssetsData data = loadingQueueDic[name];
			if(loadingQueue.Contains(data))
			{
				loadingQueue.Remove(data);
				if( !highLoadingQueue.Contains(data))
				highLoadingQueue.Add(data);
			}
		}
	}

	/// <summary>
	/// Counts waiting requests in both lists; started downloads are not included.
	/// </summary>
	public int LoadingQueueLenght 
	{
		get 
		{
			return loadingQueue.Count + highLoadingQueue.Count;
		}
	}

	/// <summary>
	/// Returns in order: a fresh request with Loaded set for a name in assets; the in-flight
	/// request for a downloading name, or a fresh unloaded one if none is mapped; the waiting
	/// request for a queued name; else a new queued one, null when the name has an empty URL. type
	/// and autoAssemble apply only to the new request.
	/// </summary>
	public AssetsData LoadAsync(string name, Type type, bool autoLoad = true ,bool autoAssemble = true)
	{
		
		AssetsData result = new AssetsData();
		result.name = name;
	
		if (IsLoaded(name))
		{
			result.Loaded = true;
			return result;
		}
		if (IsLoading(name))
		{
			if(loadingsAssetData.ContainsKey(name))
				return loadingsAssetData[name];
			// This fresh request is never set Loaded, so a caller waiting on it must rely on
			// IsLoaded.
			return result;
		}
		if(loadingQueueDic.ContainsKey(name))
		{
			return loadingQueueDic[name];
		}

		result = AddToLoadingQueue(name, type,autoAssemble);
		if (autoLoad)
		{
			StartLoad();
		}
		return result;
	}

	/// <summary>
	/// Converts name to a bundle key and URL; an empty URL queues nothing and returns null.
	/// </summary>
	private AssetsData AddToLoadingQueue(string name, Type type, bool autoAssemble)
	{
		string key = PathSetting.ConvertToAssetBundleName(name);
		string url = PathSetting.ConvertToFtpPath(key);
		if(url == string.Empty)
			return null;
		AssetsData data = new AssetsData();
		data.name = name;
		data.url = url;
		data.version = 1;
		data.type = type;
		data.autoAssemble = autoAssemble;
		loadingQueue.Add(data);
		// Add throws on a duplicate; LoadAsync checks loadingQueueDic first, so a name waits here
		// once.
		loadingQueueDic.Add(data.name,data);
		
		// While recording, the bundle's dependencies go into RealRecords before the name itself.
		if(mainfest != null)
		{
			bool record = true;
			
			if(record)
			{
				string[] dps = mainfest.GetAllDependencies(key);
				foreach(string s in dps)
				{
					AddRealRecord(s);
				}
			}
		}

		AddRealRecord(name);
		AddRecord(name);

		return data;
	}
	/// <summary>
	/// Builds the OnLoad runner when none exists or the last one has stopped, or unpauses a paused
	/// one; a running loop picks new requests up on its next pass.
	/// </summary>
	public void StartLoad()
	{


		if(loadTask == null)
		{
			loadTask = new Task(OnLoad(),true);
		}
		else if(loadTask.Paused)
		{
			loadTask.Unpause();
		}
		else if(!loadTask.Running)
		{
			loadTask = new Task(OnLoad(),true);
		}
		
	}

	/// <summary>
	/// Drops waiting requests and stops the OnLoad runner; OnLoadAssetData coroutines already
	/// started are separate tasks and keep going.
	/// </summary>
	public void Clear()
	{
		loadingQueue.Clear();
		highLoadingQueue.Clear();
		loadingQueueDic.Clear();
		if(loadTask != null)
		{
			loadTask.Stop();
			loadTask = null;
		}
	}


	/// <summary>
	/// loadings feeds IsLoading, GetLoadingProgress and the cache-clearing guards.
	/// </summary>
	private void AddCurrentWWWLoading(string name,WWW www,AssetsData assetsData)
	{
		Util.TryAddValue(loadings,name,www);
		Util.TryAddValue(loadingsAssetData,name,assetsData);

	}
	private void RemoveCurrentWWWLoading(string name)
	{
		if(loadings.ContainsKey(name))
			loadings.Remove(name);
		if(loadingsAssetData.ContainsKey(name))
			loadingsAssetData.Remove(name);
	}
	/// <summary>
	/// OnLoad tracks this task only through data.Loaded.
	/// </summary>
	void LoadAssetData(AssetsData data)
	{
		Task loadAssetTask = new Task(OnLoadAssetData(data),true);
	}





	/// <summary>
	/// Loads one request in three steps: for manual assembly, a scan of the bundle's GameObjects
	/// for sub-asset paths; each uncached manifest dependency, reusing a download already running
	/// for the same key; then the bundle, whose assets are loaded one by one and stored under
	/// data.name. Errors are logged and the steps go on.
	/// </summary>
	IEnumerator OnLoadAssetData(AssetsData data)
	{
		// The versioned download cache is used only for manual-assembly requests with
		// Const.LoadFromCache on, and it reads the bundle hash from the manifest.
		bool IsLoadFromCache = (!data.autoAssemble ) && Const.LoadFromCache;
		string assetBundleName = PathSetting.ConvertToAssetBundleName(data.name);
		Dictionary<string,UnityEngine.Object> assembleMaps = new Dictionary<string, UnityEngine.Object>();
		
		if(!data.autoAssemble)
		{
			WWW preWWW = null;
			if (IsLoadFromCache)
			{
				preWWW = WWW.LoadFromCacheOrDownload(data.url, mainfest.GetAssetBundleHash(assetBundleName));
			}
			else
			{
				preWWW =  new WWW(data.url);
			}
			AddCurrentWWWLoading(data.name,preWWW,data);
			
			if(Application.isPlaying)
				MultiPackagePathFunction(data.name);
			
			yield return preWWW;
			if (!string.IsNullOrEmpty(preWWW.error))
			{
				if(AssetDownloadFailed != null)
					AssetDownloadFailed(data.name);
				OnLoadFailed(data.url + ":" + preWWW.error);
			}
			else if (preWWW.assetBundle != null)
			{
				
				string[] assetNames = preWWW.assetBundle.GetAllAssetNames();
				foreach ( string assetName in assetNames)
				{
					GameObject go = preWWW.assetBundle.LoadAsset<GameObject>(assetName);
					if(go != null)
					{
						SerializedMonoBehaviour[] smbs = go.GetComponentsInChildren<SerializedMonoBehaviour>(true);
						foreach(SerializedMonoBehaviour smb in smbs)
						{
							foreach(string subAssetAssemblePath in smb.assetPaths)
							{
								// Each path becomes a key with a null value; a dependency whose
								// key matches gets its asset filled in below.
								Util.TryAddValue(assembleMaps,subAssetAssemblePath,null);
							}
						}
					}
				}
				//加载完资源后就去卸载文件
				preWWW.assetBundle.Unload(false);
			}
			
			//移除loading
			RemoveCurrentWWWLoading(data.name);
		}

		//先加载依赖资源
		string[] dps = null;
		if(mainfest != null)
		{
			dps = mainfest.GetAllDependencies(assetBundleName);
		}
		
		Dictionary<string,AssetBundle> abs = null;
		
		if (dps != null && dps.Length > 0)
		{
			//把自动拼装的放在后面下载，这样可以依赖加载好的文件。
			if(!data.autoAssemble)
			{
				// Sub-asset dependencies sort last: [s, a, b] with s in assembleMaps becomes [a,
				// b, s]. Array.Sort is unstable, so a and b may swap.
				Array.Sort(dps,new Comparison<string>((string x , string y)=>{
					if(assembleMaps.ContainsKey(x) && !assembleMaps.ContainsKey(y))
						return 1;
					if(assembleMaps.ContainsKey(y) && !assembleMaps.ContainsKey(x))
						return -1;
					return 0;
				}));
			}
			abs = new Dictionary<string,AssetBundle>();
			for (int i = 0; i < dps.Length; i++)
			{
				string depKey = dps[i];
				
				string dpsPath = PathSetting.ConvertToFtpPath(dps[i]);
				if (dpsPath == string.Empty)
					continue;
				if (!FileAssetBundleCache.ContainsKey(depKey) || FileAssetBundleCache[depKey] == null)
				{
					// Dependencies under the custom-assets folder are read from disk through
					// LoadForFile and reported at once.
					if(depKey.StartsWith("assets/customassets/"))
					{
						LoadForFile(depKey);
						DispatchAssetOrDependenciesDownloadCompleteAction(depKey);
						continue;
					}
					//进行下载，可能正在下载
					WWW tmpWWW;
					// Whichever waiter finishes first removes the key from loadings.
					if(loadings.ContainsKey(depKey))
					{
						tmpWWW = loadings[depKey];
					}
					else
					{
						//可能下载
						if (IsLoadFromCache)
						{
							tmpWWW = WWW.LoadFromCacheOrDownload(dpsPath, mainfest.GetAssetBundleHash(depKey));
						}
						else
						{
							tmpWWW = new WWW(dpsPath);
						}
				
						if(Application.isPlaying)
							MultiPackagePathFunction(depKey);
						
						AddCurrentWWWLoading(depKey,tmpWWW,data);

					}
					
					//等待下载
					yield return tmpWWW;
					RemoveCurrentWWWLoading(depKey);
					//下载成功
					if (!string.IsNullOrEmpty(tmpWWW.error))
					{
						OnLoadFailed(dpsPath + ":" + tmpWWW.error);
					}
					else
					{
						// abs is keyed by download path and holds each downloaded dependency so
						// non-common ones can be unloaded once the main bundle is loaded.
						Util.TryAddValue(abs,dpsPath,tmpWWW.assetBundle);
						
						if (IsCommonFile(depKey))
						{
							Util.TryAddValue(FileAssetBundleCache, depKey, tmpWWW.assetBundle);
						}
						
						// The first listed asset is loaded into assembleMaps and the dependency
						// bundle is unloaded at once.
						if(!data.autoAssemble && assembleMaps.ContainsKey(depKey))
						{
							string assetName = tmpWWW.assetBundle.GetAllAssetNames()[0];
							Util.TryAddValue(assembleMaps,depKey ,tmpWWW.assetBundle.LoadAsset(assetName));
							tmpWWW.assetBundle.Unload(false);
						}
						
					}
				}
				
				// Also reached for cached dependencies, so each dependency with a non-empty path
				// is reported once.
				DispatchAssetOrDependenciesDownloadCompleteAction(depKey);
			}
		}
		WWW www = null;
		if (IsLoadFromCache)
		{
			www = WWW.LoadFromCacheOrDownload(data.url, mainfest.GetAssetBundleHash(assetBundleName));
		}
		else
		{
			www =  new WWW(data.url);
		}

		if(Application.isPlaying)
			MultiPackagePathFunction(assetBundleName);
		
		AddCurrentWWWLoading(data.name,www,data);
			
		yield return www;
		if (!string.IsNullOrEmpty(www.error))
		{
			if(AssetDownloadFailed != null)
				AssetDownloadFailed(data.name);
			OnLoadFailed(data.url + ":" + www.error);
		}
		else if (www.assetBundle != null)
		{
			string[] allassets = www.assetBundle.GetAllAssetNames();
			UnityEngine.Object[] allAssets = new UnityEngine.Object[allassets.Length];
			int j = 0;
			foreach ( string assetName in allassets)
			{
				// An asset not matching data.type comes back null and leaves a null slot; j keeps
				// slots aligned with the names.
				AssetBundleRequest req = www.assetBundle.LoadAssetAsync(assetName,data.type);
				yield return req;
				UnityEngine.Object o = req.asset;
				allAssets[j] = o;
				// Paths that matched no dependency still hold null in the map handed over.
				if(!data.autoAssemble  && o is GameObject)
				{
					GameObject go = (GameObject)o;
					SerializedMonoBehaviour[] smbs = go.GetComponentsInChildren<SerializedMonoBehaviour>(true);
					foreach(SerializedMonoBehaviour smb in smbs)
					{
						smb.SetSubAssets(assembleMaps);
					}
				}
				
				j ++;
			}
			Util.TryAddValue(assets, data.name, allAssets);

			//保存在AB中的AssetBundle对象已经被卸载
			www.assetBundle.Unload(false);
		}
		else if(www.texture != null)
		{
			UnityEngine.Object [] tmp = new UnityEngine.Object[1]{
				www.texture
			};
			Util.TryAddValue(assets, data.name,tmp);
		}
		
		
		//移除loading
		RemoveCurrentWWWLoading(data.name);
		
		// Common dependencies are not unloaded here; they remain in FileAssetBundleCache.
		if(abs != null)
		{
			foreach(KeyValuePair<string , AssetBundle> ass in abs)
			{
				if(!IsCommonFile(ass.Key) && ass.Value != null)
				{
					ass.Value.Unload(false);
				}
			}
		}
		// Set even after a failure, so OnLoad frees the slot and raises completion.
		data.Loaded = true;
		www = null;

	}
	/// <summary>
	/// One pass per frame: fills free slots up to MaxLoadingThreadNumber, high priority first, then
	/// retires finished requests and raises their events. With limit 1 and three names, each next
	/// one starts in the pass after the previous is seen Loaded. The loop ends when nothing waits
	/// or runs, so later requests need StartLoad.
	/// </summary>
	IEnumerator OnLoad()
	{
		yield return null;
		List<AssetsData> loadedDatas = new List<AssetsData>();
		while (true)
		{
			yield return null;

			while( loadedDatas.Count < MaxLoadingThreadNumber && loadingQueueDic.Count > 0 )
			{
				AssetsData data = null;
				if(highLoadingQueue.Count > 0)
				{
					data = highLoadingQueue[0];
				}
				else if(loadingQueue.Count > 0)
				{
					data = loadingQueue[0];
				}
				// Guards against loadingQueueDic holding entries neither list has.
				if(data == null)
					break;
				loadingQueueDic.Remove(data.name);
				if(highLoadingQueue.Contains(data))
				{
					highLoadingQueue.Remove(data);
				}
				if(loadingQueue.Contains(data))
				{
					loadingQueue.Remove(data);
				}
				loadedDatas.Add(data);
				LoadAssetData(data);
			}

			// Walks backwards so removals skip no entries.
			for(int i = loadedDatas.Count - 1;i>=0;i--)
			{
				AssetsData data = loadedDatas[i];
				if(data.Loaded)
				{
					loadedDatas.Remove(data);
					DispatchAssetDownLoadComplateAction(data.name);
					DispatchAssetOrDependenciesDownloadCompleteAction(data.name);
				}
			}
			if( loadingQueueDic.Count <= 0  && loadedDatas.Count <= 0)
			{
				break;
			}
		}
	}

	void DispatchAssetDownLoadComplateAction( string name)
	{
		if(AssetDownloadComplete != null)
			AssetDownloadComplete(name);
	}
	void DispatchAssetOrDependenciesDownloadCompleteAction( string name)
	{
		if(AssetOrDependenciesDownloadComplete != null)
			AssetOrDependenciesDownloadComplete(name);
	}

	/// <summary>
	/// Mean progress of downloads in flight: two at 0.2 and 0.6 give 0.4. Waiting requests are not
	/// counted, and finished downloads drop out of the mean.
	/// </summary>
	public float GetLoadingProgress()
	{
		float currentP = 0;
		foreach (KeyValuePair<string, WWW> kv in loadings)
		{
			currentP += kv.Value.progress;
		}
		if (loadings.Count > 0)
			return currentP / loadings.Count;
		else
			return 0.0f;
	}

	/// <summary>
	/// True while anything is downloading or waiting.
	/// </summary>
	public bool IsLoading()
	{
		return (loadings.Count > 0) || (loadingQueueDic.Count > 0);
	}
	/// <summary>
	/// Only in-flight downloads count; a queued name gives false.
	/// </summary>
	public bool IsLoading(string name)
	{
		return loadings.ContainsKey(name);
	}

	public WWW GetLoading(string name)
	{
		WWW loading = null;
		loadings.TryGetValue(name, out loading);
		return loading;
	}

	/// <summary>
	/// A failed download leaves this false.
	/// </summary>
	public bool IsLoaded(string name)
	{
		return assets.ContainsKey(name);
	}
	public bool IsLoaded()
	{
		return loadingQueueDic.Count == 0 && loadings.Count == 0;
	}


	/// <summary>
	/// Destroys only the first stored object, with asset destruction allowed, then drops entries
	/// through RemoveAsset.
	/// </summary>
	public void DestroyAsset(string name)
	{
		UnityEngine.Object asset = GetAsset(name);
		if (asset != null)
		{
			UnityEngine.Object.DestroyImmediate(asset,true);
			asset = null;
		}
		RemoveAsset(name);
	}
	/// <summary>
	/// With removeAllDependencies true, entries stored under each dependency's download path go
	/// too; objects are not destroyed here.
	/// </summary>
	public void RemoveAsset(string name, bool removeAllDependencies = true)
	{
		
		if (removeAllDependencies)
		{
			RemoveAllDependencies(name);
		}
		else
		{
			assets.Remove(name);
		}
	}

	public void RemoveAllDependencies(string name)
	{
		string _key = PathSetting.ConvertToAssetBundleName(name);
		
		string[] dps = null;
		if(mainfest != null)
		{
			dps = mainfest.GetAllDependencies(_key);
		}
		if (dps != null && dps.Length > 0)
		{
			for (int i = 0; i < dps.Length; i++)
			{
				
				string path = PathSetting.ConvertToFtpPath(dps[i]);
				RemoveAsset(path, false);
			}
		}
		RemoveAsset(name, false);
	}
	
	/// <summary>
	/// Logs only in debug builds; otherwise nothing is recorded here.
	/// </summary>
	private void OnLoadFailed(string file)
	{
		if (Debug.isDebugBuild)
		{
			DebugerLog.LogError("LoadFailed:" + file, Debug.isDebugBuild ? DebugerLog.ErrorLevel.Red : DebugerLog.ErrorLevel.None);
		}
	}
	
	public static string ConvertToLocalPath(string name)
	{
		return Util.CustomAssetDataPath + "customassets/" + name;
	}
	

	public static string ConvertToBinPath(string name)
	{
		return Util.AppContentPathFTP + name;
	}

	/// <summary>
	/// _current rises by one even when the download fails, so GetCurrent reaching GetAllCount does
	/// not mean mainfest is set.
	/// </summary>
	public IEnumerator LoadAssetMainfest()
	{
		string mainfestUrl = PathSetting.ConvertToFtpPath( getMastfestName() );
		WWW www = new WWW(mainfestUrl);
		yield return www;
		if (!string.IsNullOrEmpty(www.error))
		{
			DebugerLog.Log(www.error);
		}
		else
		{			
			AssetBundle assetBundle = www.assetBundle;
			
			mainfest = assetBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
			assetBundle.Unload(false);
			
		}
		_current ++;

	}
	/// <summary>
	/// Returns false and keeps the earlier manifest when the file cannot be opened; _current is
	/// left unchanged.
	/// </summary>
	public bool LoadAssetMainfestSync()
	{
		string mainfestPath = 
			PathSetting.ConvertToFtpPath( getMastfestName() );

		const string hStrFileHead = "file://";

		if(mainfestPath.IndexOf(hStrFileHead) == 0)
		{
			mainfestPath = mainfestPath.Remove(0, hStrFileHead.Length);
		}

		AssetBundle assetBundle = AssetBundle.LoadFromFile(mainfestPath);
		if(assetBundle == null)
		{
			Debug.LogError("AssetMainfest LoadFromFile Failed:" + mainfestPath);
			return false;
		}
		mainfest = assetBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
		assetBundle.Unload(false);
		return true;
	}
	/// <summary>
	/// iPhone, macOS player and macOS editor share one name; every other platform takes the
	/// default.
	/// </summary>
	public string getMastfestName()
	{
		string platform = string.Empty;
		switch(Application.platform)
		{
		case RuntimePlatform.Android:
			platform = "Android";
			break;
		case RuntimePlatform.IPhonePlayer:
			platform = "IOS";
			break;
		case RuntimePlatform.OSXPlayer:
		case RuntimePlatform.OSXEditor:
			platform = "IOS";
			break;
		default:
			platform = "Windows32";
			break;
		}
		return platform;
	}

	public void PreInit()
	{

	}
	/// <summary>
	/// Starts the manifest download as a task whose handle is not kept.
	/// </summary>
	public void Load()
	{

		Task t = new Task(LoadAssetMainfest());
	}
	/// <summary>
	/// Completed steps out of GetAllCount's one.
	/// </summary>
	int _current = 0;
	public int GetCurrent()
	{
		return _current;
	}
	
	public int GetAllCount()
	{
		return 1;
	}
	/// <summary>
	/// Runner for OnLoad; null until StartLoad and after Clear.
	/// </summary>
	Task loadTask;
}

/// <summary>
/// Thin wrapper over a TaskManager.TaskState: the constructor builds the state from the enumerator,
/// relays its Finished callback and starts it unless autoStart is false; other members forward to
/// the state.
/// </summary>
public class Task
{
	public Task(System.Collections.IEnumerator c, bool autoStart = true)
	{
		task = TaskManager.CreateTask(c);
		task.Finished += TaskFinished;
		
		if (autoStart)
		{
			Start();
		}
	}
	private TaskManager.TaskState task;
	
	public bool Running
	{
		get
		{ return task.Running; }
	}
	
	public bool Paused
	{
		get
		{ return task.Paused; }
	}
	
	public delegate void FinishedHandler(bool manual);
	public event FinishedHandler Finished;
	
	public void Start()
	{
		task.Start();
	}
	
	public void Stop()
	{
		task.Stop();
	}
	
	public void Pause()
	{
		task.Pause();
	}
	
	public void Unpause()
	{
		task.Unpause();
	}
	
	/// <summary>
	/// manual is passed through as the state reported it.
	/// </summary>
	private void TaskFinished(bool manual)
	{
		if (Finished != null)
		{
			Finished(manual);
		}
	}
}
