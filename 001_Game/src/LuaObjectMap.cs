using UnityEngine;
using System.Linq;
using SLua;
using System.Collections.Generic;
using System;
using sdolib;

#if UNITY_EDITOR
using UnityEditor;
#endif


[CustomLuaClassAttribute]
public class LuaObjectMap : SerializedMonoBehaviour {
    public UnityEngine.Object[] objs;
    
    [NonSerialized]
    Dictionary<string, UnityEngine.Object> objMap = new Dictionary<string, UnityEngine.Object>();
    [NonSerialized]
    bool inited = false;


    void Awake()
    {
        init();
    }
    public override UnityEngine.Object[] GetAllAssets()
    {
        return objs;
    }


    void init()
    {
        if (inited)
            return;

        objMap.Clear();
        foreach (var item in objs)
        {
            if(item != null)
                Util.TryAddValue(objMap, item.name, item);
        }
        inited = true;
    }
    public UnityEngine.Object GetObject(string name)
    {
        init();

        if (objMap.ContainsKey(name))
        {
            return objMap[name];
        }
        return null;
    }

    public override void SetSubAssets(Dictionary<string, UnityEngine.Object> objMaps)
    {
        base.SetSubAssets(objMaps);
        //这里做兼容,只能新增
        var old = new List<UnityEngine.Object>();
        foreach (var item in objs)
        {
            if (item != null)
                old.Add(item);
        }
        foreach (var item in assetPaths)
        {
            if (objMaps.ContainsKey(item))
            {
                if (!old.Contains(objMaps[item]))
                    old.Add(objMaps[item]);
            }
        }
        objs = old.ToArray();
        inited = false;
    }
    public GameObject InstantiateGameObject(string name, GameObject parent)
    {

        GameObject clone;
        GameObject pre = null;
        if (pre == null)
        {
            pre = (GameObject)GetObject(name);
        }

        if (pre != null)
        {
            clone = GameObject.Instantiate(pre);
        }
        else
        {
            clone = new GameObject();
        }
        clone.name = name;
        if (parent != null)
        {
            clone.transform.parent = parent.transform;
            CSTransform.Reset(clone.transform);
        }
        return clone;
    }
}
