/*
 * Plays effects by config id and tracks each played instance by a generated index. If an effect's
 * prefab is not loaded yet, PlayEffect reserves the index with a null entry, asks ResourceManager
 * to load the path once, and queues the request. The loader's complete and failed events, hooked
 * in Awake, then cache the asset and replay the queued requests, or remove their reserved indices.
 * An index stays in effectList until RemoveEffect, StopEffect, OnEffectEnd or Clear takes it out,
 * and WaitForPlayEffect waits on that.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using sdolib;

public class EffectManager : SingletonMonoBehaviour<EffectManager>
{
	public static readonly int InvalidIndex = -1;

	public static readonly int InvalidId = -1;

	/// <summary>
	/// Last index handed out by ProduceIndex.
	/// </summary>
	private int nCount = 0; 
	/// <summary>
	/// Maps a path to the effect id that first requested it; a key here means a load is in flight.
	/// </summary>
	private Dictionary<string, int> pendingLoadList = new Dictionary<string, int>(); //等待加载的特效
	/// <summary>
	/// Maps a path to the play requests waiting for that load.
	/// </summary>
	private Dictionary<string, List<EffectInfo>> pendingPlayList = new Dictionary<string, List<EffectInfo>>(); 
	/// <summary>
	/// Maps an effect id to its loaded asset.
	/// </summary>
	private Dictionary<int, UnityEngine.Object> effectDataList = new Dictionary<int, UnityEngine.Object>(); 
	/// <summary>
	/// Maps a play index to its instance; the value is null while the asset is still loading.
	/// </summary>
	private Dictionary<int, GameObject> effectList = new Dictionary<int, GameObject>(); 
	private GameObject mRoot;


	/// <summary>
	/// Names this manager did not request are ignored. On success, the asset is cached under the
	/// requesting id and under each queued id, and the queued plays are resolved.
	/// </summary>
	public void AssetLoadCompleted(string name)
	{
		if (!pendingLoadList.ContainsKey(name))
		{
			return;
		}
			
		var asset = ResourceManager.instance.GetAsset(name);
		if(asset != null)
		{
			effectDataList[pendingLoadList[name]] = asset;
			ResourceManager.instance.RemoveAsset(name, true);
			if (pendingPlayList.ContainsKey(name))
			{
				var _effs = pendingPlayList[name];
				foreach (var _each in _effs)
				{
					effectDataList[_each.id] = asset;
					// A request whose index has left effectList was stopped during loading and is
					// dropped; InvalidIndex requests always go on.
					if (_each.index != InvalidIndex && (!effectList.ContainsKey(_each.index)))
					{
						continue;
					}
					// A user or target that was given at queue time but now compares equal to null
					// has been destroyed, so the request is stopped instead of played.
					bool flag = true;
					if (_each.userIsValid)
					{
						flag = _each.user != null;
					}
					if (flag && _each.targetIsValid)
					{
						flag = _each.target != null;
					}
					if (flag)
					{
						// The asset is now cached, so PlayEffect instantiates at once rather than
						// queuing again.
						PlayEffect(_each.id, _each.index, _each.user, _each.target, _each.layer, _each.script, _each.targets);
					}
					else
					{
						StopEffect(_each.index);
					}
				}
				pendingPlayList.Remove(name);
			}
		}
		else
		{
			// A null asset is handled the same way as a failed download.
			AssetDownloadFailed(name);
			return;
		}
		
		pendingLoadList.Remove(name);
	}

	/// <summary>
	/// Removes each queued index from effectList, so EffectIsPlaying turns false and any
	/// WaitForPlayEffect loop ends.
	/// </summary>
	public void AssetDownloadFailed(string name)
	{
		if (!pendingLoadList.ContainsKey(name))
		{
			return;
		}
			
		if (pendingPlayList.ContainsKey(name))
		{
			var _effs = pendingPlayList[name];
			foreach (var _each in _effs)
			{
				RemoveEffect(_each.index);
			}
			pendingPlayList.Remove(name);
		}
		
		pendingLoadList.Remove(name);
	}

	public UnityEngine.Object GeEffectData(int nID)
	{
		if (effectDataList.ContainsKey(nID))
		{
			return effectDataList[nID];
		}

		return null;
	}

	public string GetEffectDataPath(int nID)
	{
		// The path is PathSetting.EffectPath plus the config item name; it is null when the config
		// lacks the id.
		var item = Singleton<EffectReader>.instance.GetItem(new EffectReader.TKey(nID));
		if (item == null)
		{
			DebugerLog.LogError("GetEffectDataPath: can't found effect(" + nID + ")");
			return null;
		}
		
		return PathSetting.EffectPath + item.name;
	}

	public void PreLoadEffect(int nId)
	{
		var _path = GetEffectDataPath(nId);
		if (_path == null)
		{
			DebugerLog.LogError("Dont found EffectId:" + nId);
			return;
		}
		LoadEffect(nId, _path);
	}

	/// <summary>
	/// Only the first request for a path starts a load, and its id is the one recorded; later calls
	/// while that load is pending do nothing.
	/// </summary>
	public void LoadEffect(int nID, string path)
	{
		if (!pendingLoadList.ContainsKey(path))
		{
			ResourceManager.instance.LoadAsyncHighPriority(path);
			pendingLoadList.Add(path, nID);
		}
	}

	public void AddPendingPlay(int nID, int nIndex, string path, GameObject user, GameObject target = null, int layer = 0, string script = null, GameObject[] targets = null)
	{
		EffectInfo ef = new EffectInfo();
		ef.id = nID;
		ef.index = nIndex;
		ef.user = user;
		// These flags record whether a user or target was given, so a later null can be read as
		// destroyed rather than never supplied.
		ef.userIsValid = user != null;
		ef.target = target;
		ef.targetIsValid = target != null;
		ef.layer = layer;
		ef.script = script;
		ef.targets = targets;
		if (!pendingPlayList.ContainsKey(path))
		{
			pendingPlayList.Add(path, new List<EffectInfo>());
		}
		pendingPlayList[path].Add(ef);
	}

	/// <summary>
	/// The returned index is what callers use to stop, check or wait on this instance.
	/// </summary>
	public int PlayEffect(int nID, GameObject user, GameObject target = null, int layer = 0, string script = null, GameObject[] targets = null)
	{
		int nIndex = ProduceIndex();
		PlayEffect(nID, nIndex, user, target, layer, script, targets);
		return nIndex;
	}

	/// <summary>
	/// The created object is not recorded in effectList, so it cannot be found by index.
	/// </summary>
	public void PlayEffectWithoutIndex(int nID, GameObject user, GameObject target = null, int layer = 0, string script = null, GameObject[] targets = null)
	{
		PlayEffect(nID, InvalidIndex, user, target, layer, script, targets);
	}

	/// <summary>
	/// refdata gets the index before the first yield. The loop then yields once per frame until the
	/// index leaves effectList through end, stop or load failure.
	/// </summary>
	public IEnumerator WaitForPlayEffect(int nID, GameObject user, GameObject target, string script, RefData<int> refdata = null, int layer = 0, GameObject[] targets = null)
	{
		// The targets argument is passed on.
		int index = PlayEffect(nID, user, target, layer, script, targets);
		
		if (refdata != null)
		{
			refdata.data = index;
		}

		while (effectList.ContainsKey(index))
		{
			yield return null;
		}
	}

	protected void PlayEffect(int nID, int nIndex, GameObject user, GameObject target = null, int layer = 0, string script = null, GameObject[] targets = null)
	{
		var eftData = GeEffectData(nID);
		if (eftData == null)
		{
			var _eftPath = GetEffectDataPath(nID);
			if (_eftPath == null)
			{
				DebugerLog.LogError("Dont found EffectId:" + nID);
				return;
			}
			
			// The null placeholder keeps EffectIsPlaying true during loading, and it lets
			// AssetLoadCompleted tell whether the effect was stopped meanwhile.
			Util.TryAddValue(effectList, nIndex, null);
			LoadEffect(nID, _eftPath);
			AddPendingPlay(nID, nIndex, _eftPath, user, target, layer, script, targets);

			return;
		}
			
		// If the asset is not a GameObject or has no Effect component, the method returns without
		// creating or recording anything.
		var prefab = eftData as GameObject;
		if (prefab == null)
		{
			return;
		}
		
		var _effect = prefab.GetComponent<Effect>();
		if (_effect == null)
		{
			return;
		}
		
		var go = GameObject.Instantiate(prefab) as GameObject;
		go.SetActive(true);
		
		AddRoot(go);
		CSTransform.SetLayer(go.transform, layer, true);

		
		// The component is taken again from the clone, so the setters act on the instance and not
		// on the prefab.
		_effect = go.GetComponent<Effect>();
		_effect.SetIndex(nIndex);
		_effect.SetUser(user);
		_effect.SetTarget(target);
		_effect.SetTargets(targets);
		_effect.DoScript(script);

		_effect.AddAssets();

		if(nIndex != InvalidIndex)
		{
			Util.TryAddValue(effectList, nIndex, go);
		}	
	}

	protected override void Awake()
	{
		base.Awake();
		// Every instance is parented under this root through AddRoot.
		mRoot = new GameObject("Effect Root");

		ResourceManager.instance.AssetDownloadComplete += AssetLoadCompleted;
		ResourceManager.instance.AssetDownloadFailed += AssetDownloadFailed;
	}

	private void AddRoot(GameObject go)
	{
		Utility.Attach(mRoot, go);
	}

	/// <summary>
	/// Indices start at 1. After 2147483645, the next increment reaches 2147483646 and resets the
	/// counter, so 0 is returned; -1 (InvalidIndex) is never produced.
	/// </summary>
	private int ProduceIndex()
	{
		nCount++;
		if (nCount >= 2147483646)
		{
			nCount = 0;
		}
		return nCount;
	}

	/// <summary>
	/// Uses deferred Destroy, unlike RemoveEffect's default DestroyImmediate.
	/// </summary>
	public void OnEffectEnd(int nIndex)
	{				
		DebugerLog.Log("Effect End: " + nIndex);
		RemoveEffect(nIndex, false);
	}

	public void RemoveEffect(int nIndex, bool Immediate = true)
	{
		if(!effectList.ContainsKey(nIndex))
		{
			return;
		}
		var go = effectList[nIndex];
		if (go != null)
		{
			if (Immediate)
			{
				DestroyImmediate(go);
			}
			else
			{
				Destroy(go);
			}
		}
		effectList.Remove(nIndex);
	}
		
	/// <summary>
	/// Also drops cached assets and queued requests. A load already started then finds nothing in
	/// pendingLoadList when it completes and is ignored.
	/// </summary>
	public void Clear()
	{
		ClearEffect();
		pendingLoadList.Clear();
		pendingPlayList.Clear();
		effectDataList.Clear();
	}

	private void ClearEffect()
	{
		// Keys are copied first because StopEffect removes entries from effectList during the
		// loop.
		List<int> clearList = new List<int>();
		foreach (var effect in effectList)
		{
			clearList.Add(effect.Key);
		}
		foreach (int id in clearList)
		{
			StopEffect(id);
		}
	}

	public void StopEffect(int nIndex)
	{
		RemoveEffect(nIndex);
	}

	public bool EffectIsPlaying(int nIndex)
	{
		return effectList.ContainsKey(nIndex);
	}
	/// <summary>
	/// Holds the saved arguments of a play request that waits for its asset.
	/// </summary>
	public class EffectInfo
	{
		public int id;
		public int index;
		public GameObject user;
		public GameObject target;
		public bool userIsValid;
		public bool targetIsValid;
		public int layer;
		public string script;
		public GameObject[] targets;
	}
}
