/*
 * Creates one SLua Lua state, installs a loader that reads script files from disk, and runs the
 * base script before marking itself ready. Later calls look up and invoke global Lua functions,
 * run files or strings, or force a full collection, returning null when no state exists.
 * CreateLuaMgr must run first; repeat calls do nothing.
 */
using UnityEngine;
using System.IO;
using SLua;
using System;
using sdolib;

public class LuaManager : SingletonMonoBehaviour<LuaManager>
{
    LuaSvr mLuaMgr;
    public bool Inited = false;
    static readonly string[] lib3rd = new string[]{"pb"};
    
    public void CreateLuaMgr()
    {
        if (Inited)
        {
            return;
        }

        // Installed before the state is built and game/base runs, so those loads can go through
        // it.
        LuaState.loaderDelegate = DefaultLoader;
        mLuaMgr = new LuaSvr();
        DoBase();

        DebugerLog.Log("lua准备好了");
        Inited = true;
    }
    public void DoBase()
    {
        if (mLuaMgr != null)
        {
            mLuaMgr.luaState.doFile("game/base");
        }
    }
    public object CallLuaFunction(string name, params object[] args)
    {
        if (mLuaMgr != null && mLuaMgr.luaState != null)
        {
            LuaFunction f = mLuaMgr.luaState.getFunction(name);
            return f.call(args);
        }
        return null;
    }

    public void GC()
    {
        CallLuaFunction("collectgarbage", "collect");
    }

    public LuaFunction GetLuaFunction(string name)
    {
        if (mLuaMgr != null && mLuaMgr.luaState != null)
        {
            return mLuaMgr.luaState.getFunction(name);
        }
        return null;
    }

    public object DoFile(string fileName)
    {
        if(!Inited)
        {
            return null;
        }
        return mLuaMgr.luaState.doFile(fileName);
    }

    public object DoString(string str)
    {
        if (!Inited)
        {
            return null;
        }
        return mLuaMgr.luaState.doString(str);
    }


    static LuaState.LoaderDelegate fallbackLoader;
    static byte[] DefaultLoader(string name)
    {
        // Names listed in lib3rd, such as pb, get no bytes from this loader.
        if (Array.IndexOf(lib3rd, name) != -1)
        {
            return null;
        }
        byte[] buffer = null;
        
        string filePath = Util.LuaPath(name);

        using (FileStream fs = new FileStream(filePath, FileMode.Open))
        {
            // The whole file is read into one buffer sized from its length.
            buffer = new byte[(int)fs.Length];
            fs.Read(buffer, 0, buffer.Length);
        }

        return buffer;
    }
}
