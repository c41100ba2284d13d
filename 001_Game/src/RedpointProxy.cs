/*
 * Tracks per-type notification counts and messages, pools the badge objects that display them, and
 * rolls child counts up into parent totals. RedPoint views register under an int type, and
 * SetPointInfo stores a TipInfo in pointnum and tells that type's views to refresh. The count
 * overload also files the type under a page parent when a page index is given. It then recomputes
 * every parent in AddUpRedPoints whose list contains the type, and each parent write recurses
 * upward the same way. Badge prefabs are loaded on first use and spawned from one shared SpawnPool
 * that is created lazily.
 */
using System;
using RALSAVO;
using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;


public class RedpointProxy : Singleton<RedpointProxy>
{
    /// <summary>
    /// Per-type state made of a count and an optional message; either one being set makes HasPoint
    /// true.
    /// </summary>
    public class TipInfo
    {
        public int num;
        public string message;
    }

    //定义几种表示类型
    private Dictionary<PointType, UnityEngine.GameObject> RedPointPrefabs = new Dictionary<PointType, UnityEngine.GameObject>();
    /// <summary>
    /// Loaded templates are kept after the first load so later spawns skip the resource manager;
    /// RedPointTemp also serves as the fallback for unlisted PointType values.
    /// </summary>
    public UnityEngine.GameObject RedPointTemp;
    public UnityEngine.GameObject NewPointTemp;
    public UnityEngine.GameObject TipsPointTemp;
    public SpawnPool _pool;
    /// <summary>
    /// Maps a parent key to the child type ids whose counts are summed into it. A type can sit in
    /// several lists, and a parent can itself be a child (50 is a parent and also a child of 38),
    /// so counts chain upward. The links must not form a cycle, because every parent update
    /// recurses into CalculatePointCount for that parent.
    /// </summary>
    public Dictionary<PointTypeKey,List<int>> AddUpRedPoints = new Dictionary<PointTypeKey,List<int>>();

    /// <summary>
    /// Live views per type, filled by Register and emptied by UnRegister.
    /// </summary>
    public Dictionary<int, List<RedPoint>> pointList = new Dictionary<int, List<RedPoint>>();
    /// <summary>
    /// Stored state per type, created on first write by either SetPointInfo overload.
    /// </summary>
    public Dictionary<int, TipInfo> pointnum = new Dictionary<int, TipInfo>();

    public RedpointProxy()
    {
        // Seeds the built-in roll-up lists; more can be added later through UpdateAddUpRedPoint.
        Util.TryAddValue(AddUpRedPoints, (PointTypeKey)42, new List<int>{44,45,43});
        Util.TryAddValue(AddUpRedPoints, (PointTypeKey)29, new List<int>{14,31,2});
        Util.TryAddValue(AddUpRedPoints, (PointTypeKey)19, new List<int>{21,20});
        Util.TryAddValue(AddUpRedPoints, (PointTypeKey)38, new List<int>{2,70,50,4999,48});
        Util.TryAddValue(AddUpRedPoints, (PointTypeKey)50, new List<int>{51,6911});
    }

    ~RedpointProxy()
    {
    }

    private void InitPool()
    {
        // Fetches the shared pool; spawned badges keep the parent passed to Spawn because
        // dontReparent is set.
        _pool = SingletonBehaviour<PoolAdmin>.instance.FetchSpawnPool("RedPointPrefabs");
        _pool.dontReparent = true;
        _pool.group.localPosition = new UnityEngine.Vector3(1, 0, 0);
        _pool.group.localRotation = UnityEngine.Quaternion.identity;
    }

    public UnityEngine.GameObject SpawnRedPointPrefab(PointType Type)
    {
        // Loads the template on first request and caches it in the matching field. redpoint and
        // MailRedPoint share one template. Any other type returns RedPointTemp, which is null
        // until a red badge has been requested once, and the caller then gets null.
        switch (Type)
        {
            case PointType.redpoint://红色
            case PointType.MailRedPoint:
                if (RedPointTemp == null)
                {
                    RedPointTemp = Singleton<ResourceManager>.instance.LoadForFile<UnityEngine.Object>("assets/customassets/ui/comps/ RedPoint", "RedPoint") as UnityEngine.GameObject;
                }
                return RedPointTemp;
            case PointType.NewStoreNotic://黄色
                if (NewPointTemp == null)
                {
                    NewPointTemp = Singleton<ResourceManager>.instance.LoadForFile<UnityEngine.Object>("assets/customassets/UI/comps/NewPoint", "NewPoint") as UnityEngine.GameObject;
                }
                return NewPointTemp;
            case PointType.Tips:
                if (TipsPointTemp == null)
                {
                    TipsPointTemp = Singleton<ResourceManager>.instance.LoadForFile<UnityEngine.Object>("assets/customassets/ui/comps/ TipsPoint", "TipsPoint") as UnityEngine.GameObject;
                }
                return TipsPointTemp;
            default:
                return RedPointTemp;
        }
    }

    public UnityEngine.GameObject GetLockType(UnityEngine.GameObject parent,PointType Type)
    {
        if (_pool == null)
        {
            InitPool();
        }

        // RedPointPrefabs caches one template per PointType. Because two types can share a
        // template, the GetPrefab check stops a second PrefabPool from being created for the same
        // transform; limitInstances false lets that pool grow without a cap.
        if (!RedPointPrefabs.ContainsKey(Type))
        {
            UnityEngine.GameObject go = SpawnRedPointPrefab(Type);
            if (go == null)
            {
                return null;
            }

            if (_pool.GetPrefab(go.transform) == null)
            {
                PrefabPool prefabPool = new PrefabPool(go.transform);
                prefabPool.limitInstances = false;
                _pool.CreatePrefabPool(prefabPool);
            }

            RedPointPrefabs.Add(Type,go);
        }

        // Spawns at the origin under the given parent, or with no parent when it is null, then
        // applies CSTransform.Reset to the new instance.
        Transform mObject = _pool.Spawn(RedPointPrefabs[Type].transform, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, parent != null ? parent.transform : null,0f);
        if (mObject == null)
        {
            return null;
        }
        CSTransform.Reset(mObject);
        return mObject.gameObject;
    }

    public void DeSpawnRedPointPrefab(UnityEngine.GameObject obj)
    {
        // Despawning needs _pool, which GetLockType creates on first use; the instance goes back
        // under the pool group.
        if (_pool.prefabPools.Count!=0)
        {
            _pool.Despawn(obj.transform, _pool.group);
        }
    }

    /// <summary>
    /// 注册
    /// </summary>
    public void Register(int eEventType,RedPoint obj)
    {
        // Several views can listen to one type, and each one is refreshed on every change to it.
        if (pointList.ContainsKey(eEventType))
        {
            pointList[eEventType].Add(obj);
        }
        else
        {
            pointList.Add(eEventType, new List<RedPoint>{obj});
        }
    }

    public void UnRegister(int eEventType, RedPoint obj)
    {
        if (pointList.ContainsKey(eEventType))
        {
            pointList[eEventType].Remove(obj);
            // Dropping the empty list limits pointList to types that still have views.
            if (pointList[eEventType].Count == 0)
            {
                pointList.Remove(eEventType);
            }
        }
    }

    public void RegisterEvent()
    {
    
    }

	/// <summary>
	/// Page index 0, 1 and 2 file the type as a child of ActivityPoint, ActReChange and ActOpen and
	/// recompute that parent. The default -1, or any other value, files nothing.
	/// </summary>
	private void AddPoint(int type,int num,int TypePage){
		if(TypePage == 0){
			UpdateAddUpRedPoint((PointTypeKey)(int)PointTypeKey.ActivityPoint,type);
		}
		if(TypePage == 1){
			UpdateAddUpRedPoint((PointTypeKey)(int)PointTypeKey.ActReChange,type);
		}
		if(TypePage == 2){
			UpdateAddUpRedPoint((PointTypeKey)(int)PointTypeKey.ActOpen,type);
		}
	}
	/// <summary>
	/// CS的PlayerPrefs
	/// </summary>
	public void SavePointInPrefs(PointTypeKey type)
    {
		// The key joins the type number and the current role id, so each role on the device has
		// its own flag; HasPointInPrefs only checks that the key exists, not the stored 1.
		string typeStr = "RedpointProxy.RedPoint_" + (int)type + "_" + SingletonMonoBehaviour<RoleManager>.instance.RoleId;
		PlayerPrefs.SetInt(typeStr, 1);
	}

	public bool HasPointInPrefs(PointTypeKey type)
    {
		string typeStr = "RedpointProxy.RedPoint_" + (int)type + "_" + SingletonMonoBehaviour<RoleManager>.instance.RoleId;
		return PlayerPrefs.HasKey(typeStr);
	}

	public bool HasPoint(PointTypeKey type)
    {
        if (pointnum.ContainsKey((int)type))
        {
            TipInfo info = pointnum[(int)type];
            // A zero or negative count with a null or empty message counts as no point; unknown
            // types also return false.
            return info.num > 0 || !string.IsNullOrEmpty(info.message);
        }
		return false;
	}

	public void SetPointInfo(PointTypeKey type, string message)
    {
		SetPointInfo((int)type, message);
	}

	public void SetPointInfo(PointTypeKey type, int num)
    {
		SetPointInfo((int)type, num);
	}

	/// <summary>
	/// CS设置数据
	/// </summary>
	public void SetPointInfo(int type, string message)
	{
		// The message overload stores text and refreshes views but starts no roll-up; only the
		// count overload below does.
		if (!pointnum.ContainsKey(type)) 
			pointnum.Add(type,new TipInfo());

		pointnum[type].message = message;

		UpdatePointInfo(type);
	}

	public void SetPointInfo(int type, int num,int typePage = -1)
	{
		if (!pointnum.ContainsKey(type)) 
			pointnum.Add(type,new TipInfo());

		// The order is: store the count, refresh this type's views, file the type under a page
		// parent, then push the new total into every parent list that holds it. Parent writes come
		// back through here with typePage -1, so they only recurse upward. Example: with 45 at 1
		// and 43 unset, setting 44 to 3 sets 42 to 4.
		pointnum[type].num = num;

		UpdatePointInfo(type);

		AddPoint(type,num,typePage);

        CalculatePointCount((PointTypeKey)type);
	}

	/// <summary>
	/// CS更新事件
	/// </summary>
	private void UpdatePointInfo(int type)
    {
        if (pointList.ContainsKey(type))
        {
            foreach(RedPoint mRedPoing in pointList[type])
            {
                mRedPoing.UpdatePointInfo();
            }
        }
	}

	/// <summary>
	/// 计算一级类型相关的红点数和
	/// </summary>
	private void CalculatePointCount(PointTypeKey type)
	{
        // Recomputes each parent that lists this type, except a parent that is the type itself.
        // The sum leaves out the parent's own id, so a list containing its parent does not count
        // it. Example: setting 51 recomputes 50 from 51 and 6911, and that write in turn
        // recomputes 38.
        foreach(KeyValuePair<PointTypeKey,List<int>> item in AddUpRedPoints)
        {
            if (item.Key != type && item.Value.Contains((int)type))
            {
                int num = 0;
                foreach(int child in item.Value)
                {
                    if (child != (int)item.Key)
                    {
                        num += GetPointNum(child);
                    }
                }
                SetPointInfo((int)item.Key,num);
            }
        }
	}

    /// <summary>
    /// CS取值
    /// </summary>
    public int GetPointNum(int type)
    {
        // Unknown types give 0, so children that never received a count add nothing to a parent
        // sum.
        if (pointnum != null && pointnum.ContainsKey(type))
        {
            return pointnum[type].num;
        }
        return 0;
    }

	public string GetPointMessage(int type)
    {
        string mString = string.Empty;
		if (pointnum != null && pointnum.ContainsKey(type))
        {
			// Unknown types give an empty string, but a type whose count was set without a message
			// returns null, since TipInfo.message starts unset.
			mString = pointnum[type].message;
		}
		return mString;
	}

    /// <summary>
    /// CS更新或添加一级类型红点累加列表
    /// </summary>
    /// <param name="parentKey">红点一级类型</param>
    /// <param name="children">一级类型关联的红点类型列表</param>
    public void UpdateAddUpRedPoint(PointTypeKey parentKey, List<int> children)
    {
        Util.TryAddValue(AddUpRedPoints, parentKey, children);
        // The total is summed over the children argument rather than the stored list, then written
        // to the parent, which also pushes it on to any grandparent.
        int num = 0;
        foreach (int child in children)
        {
            if (child != (int)parentKey)
            {
                num += GetPointNum(child);
            }
        }
        SetPointInfo((int)parentKey,num);
    }

    /// <summary>
    /// CS更新或添加一级类型红点累加列表
    /// </summary>
    /// <param name="parentKey">一级类型</param>
    /// <param name="children">二级类型</param>
    public void UpdateAddUpRedPoint(PointTypeKey parentKey, int children)
    {
        int num = 0;
        // If the child is already listed, the parent is just recomputed and the method returns.
        // Otherwise the child is appended, or a new list is created for an unknown parent, and the
        // same sum runs over the updated list.
        if (AddUpRedPoints.ContainsKey(parentKey))
        {
            foreach (int child in AddUpRedPoints[parentKey])
            {
                if (child == children)
                {
                    foreach (int cchild in AddUpRedPoints[parentKey])
                    {
                        if (cchild != (int)parentKey)
                        {
                            num += GetPointNum(cchild);
                        }
                    }
                    SetPointInfo((int)parentKey, num);
                    return;
                }
            }
            AddUpRedPoints[parentKey].Add(children);
        }
        else
        {
            AddUpRedPoints.Add(parentKey,new List<int>{children});
        }

        foreach (int child in AddUpRedPoints[parentKey])
        {
            if (child != (int)parentKey)
            {
                num += GetPointNum(child);
            }
        }
        SetPointInfo((int)parentKey, num); 
    }
}
