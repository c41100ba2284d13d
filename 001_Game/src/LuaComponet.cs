/*
 * Binds a Lua table to a GameObject and forwards Unity lifecycle calls to that table's functions.
 * The script comes from the luaString asset, or from LuaPath when no asset is set, and is run by
 * LuaManager. The returned table gets `go` set to this GameObject before its Awake is called.
 * Update, FixedUpdate and LateUpdate are looked up once and cached, so per-frame calls skip the
 * table lookup. OnDestroy releases the cached functions, calls the Lua OnDestroy and asks the
 * manager to collect garbage.
 */
using UnityEngine;
using System.Collections;
using SLua;
using System;
using System.Collections.Generic;

/// <summary>
/// lua脚本组件
/// </summary>
[CustomLuaClass]
public class LuaComponet : MonoBehaviour {

    /// <summary>
    /// 初始化
    /// </summary>
    public TextAsset luaString;

    /// <summary>
    /// Lua路径
    /// </summary>
    public string LuaPath;

    LuaFunction updateFunction = null;

    LuaFunction fixedUpdateFunction = null;

    LuaFunction lateUpdateFunction = null;

    LuaTable table;

    bool bInit = false;

    LuaManager manager = null;

    /// <summary>
    /// A reused buffer for building the self-plus-arguments array in CallSelfLuaFunction.
    /// </summary>
    System.Collections.ArrayList tempList = new System.Collections.ArrayList();

    /// <summary>
    /// 初始化用
    /// </summary>
    public void Init() {
        // Awake loads a script only while bInit is false, so calling this before Awake leaves
        // loading to the caller.
        bInit = true;
    }

    /// <summary>
    /// 获取Lua对象
    /// </summary>
    public object luaObject {
        get {
            return table;
        }
    }

    void Awake () {
        if (!bInit) {
            RefreshLua();
        }
    }

    public void RefreshLua() {
        // The luaString asset takes priority over LuaPath. With neither set, no script runs, but
        // the component is still marked initialized.
        if (luaString != null) {
            SetLuaString(luaString.text);
        } else if (!string.IsNullOrEmpty(LuaPath)) {
            SetLuaPath(LuaPath);
        }
        bInit = true;
    }

    /// <summary>
    /// 设置Lua路径
    /// </summary>
    /// <param name="path"></param>
    public bool SetLuaPath(string path) {
        LuaPath = path;
        if (manager == null) {
            manager = LuaManager.instance;
        }
        // The chunk must return a table. A null result makes this return false, without setting
        // `go` or calling Awake.
        table = (LuaTable)manager.DoFile(LuaPath);

        if (table == null) {
          
            return false;
        }
        updateFunction = GetLuaFunction("Update");
        fixedUpdateFunction = GetLuaFunction("FixedUpdate");
        lateUpdateFunction = GetLuaFunction("LateUpdate");
        // `go` is set before the Lua Awake runs, so Awake can already use self.go.
        SetProperty("go", gameObject);
        CallSelfLuaFunction("Awake");
        return true;
    }

    /// <summary>
    /// 设置Lua脚本
    /// </summary>
    /// <param name="lua"></param>
    public void SetLuaString(string lua) {
        if (manager == null) {
            manager = LuaManager.instance;
        }
        // Same sequence as SetLuaPath, but a null table is skipped silently instead of reported.
        table = (LuaTable)manager.DoString(lua);

        if (table != null) {
            updateFunction = GetLuaFunction("Update");
            fixedUpdateFunction = GetLuaFunction("FixedUpdate");
            lateUpdateFunction = GetLuaFunction("LateUpdate");

            SetProperty("go", gameObject);
            CallSelfLuaFunction("Awake");
        }
    }

    void Start() {
        CallSelfLuaFunction("Start");
    }

    private void registerHandler()
    {
        Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.gameStateChange, GameState.Register);       
    }

    private void loginHandler()
    {
        GameManager.instance.SetState(GameState.WorldMap);
    }

    void Update() {
        if (updateFunction != null) {
            // The table is passed as the first argument, matching Lua's colon-method convention
            // (self).
            updateFunction.call(table);
        }
    }

    void FixedUpdate() {
        if (fixedUpdateFunction != null) {
            fixedUpdateFunction.call(table);
        }
    }

    void LateUpdate() {
        if (lateUpdateFunction != null) {
            lateUpdateFunction.call(table);
        }
    }

    /// <summary>
    /// 设置属性
    /// </summary>
    /// <param name="propertyName"></param>
    /// <param name="obj"></param>
    public void SetProperty(string propertyName, object obj) {
        if (table != null) {
            table[propertyName] = obj;
        }
    }

    /// <summary>
    /// 获取属性值
    /// </summary>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public object GetProperty(string propertyName) {
        if(table != null) {
            return table[propertyName];
        }
        return null;
    }

    /// <summary>
    /// 调用Lua方法
    /// </summary>
    /// <param name="funcname">方法名</param>
    /// <param name="args">参数列表</param>
    /// <returns>返回值</returns>
    public object CallLuaFunction(string funcname, params object[] args) {

        LuaFunction func = GetLuaFunction(funcname);
        if (func != null) {
            // Unlike CallSelfLuaFunction, the table is not prepended here, so the Lua function
            // receives only args.
            return func.call(args);
        }
        return null;
    }

    public bool HasSelfLuaFunction(string funcname){
        LuaFunction func = GetLuaFunction(funcname);
        return func != null;
    }

    /// <summary>
    /// 调用Lua方法
    /// </summary>
    /// <param name="funcname">方法名</param>
    /// <param name="args">参数列表</param>
    /// <returns>返回值</returns>
    public object CallSelfLuaFunction(string funcname, params object[] args) {

        LuaFunction func = GetLuaFunction(funcname);
        if (func != null) {
            tempList.Clear();
            tempList.AddRange(args);
            // The table becomes the first argument: CallSelfLuaFunction("OnClick", 3) calls
            // OnClick(table, 3).
            tempList.Insert(0, this.luaObject);
            object ret = func.call(tempList.ToArray());
            tempList.Clear();
            return ret;

        }
        return null;
    }

    /// <summary>
    /// 获取某个方法
    /// </summary>
    /// <param name="funcname"></param>
    /// <returns></returns>
    public LuaFunction GetLuaFunction(string funcname) {
        if (table != null) {
            // Returns null when there is no table or the key is absent.
            return (LuaFunction)table[funcname];
        }
        return null;
    }

    void OnDestroy() {
        // Cached functions are released first. The Lua OnDestroy still runs after this, because it
        // is looked up again by name.
        if (updateFunction != null) {
            updateFunction.Dispose();
            updateFunction = null;
        }
        if (fixedUpdateFunction != null) {
            fixedUpdateFunction.Dispose();
            fixedUpdateFunction = null;
        }
        if (lateUpdateFunction != null) {
            lateUpdateFunction.Dispose();
            lateUpdateFunction = null;
        }
        CallSelfLuaFunction("OnDestroy");

        // Passes this GameObject to LuaCoroutine's map-check function before the table reference
        // is dropped.
        LuaCoroutine.CheckTreadMapFun.call(gameObject);
        table = null;
        if (manager != null) {
            manager.GC();
            manager = null;
        }
    }

    void OnDisable() {
        CallSelfLuaFunction("OnDisable");
    }

    void OnEnable() {
        // Unity runs OnEnable after Awake, so a script auto-loaded in Awake already exists here.
        CallSelfLuaFunction("OnEnable");
    }
}
