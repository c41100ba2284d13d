/*
 * Keeps a registry of loaded tables keyed by their binary path so they can be reloaded while
 * running. Each table registers itself from its constructor; BinFileChanged reloads one table by
 * path, and ReloadAll reloads every registered one.
 */
using UnityEngine;
using System.Collections.Generic;
using sdolib;

public interface TableInterface
{
    string GetBinPath();
    void ReadBinary();
}

public class ReaderManger : Singleton<ReaderManger> {
    #region Member Variables

    //在这里注册所有的Table  便于调试时候的 Debug Reload
    private Dictionary<string, TableInterface> m_Tables = new Dictionary<string, TableInterface>();

    #endregion
    public ReaderManger()
    {
    }

    public void Start()
    {
    }

    public void Register(TableInterface table)
    {
        string path = table.GetBinPath();
        if (path == null || path == string.Empty)
        {
            return;
        }
        // The registry is keyed by path, so two tables reporting the same path cannot both be
        // stored under it.
        Util.TryAddValue<string, TableInterface>(m_Tables, table.GetBinPath(), table);
    }

    public void BinFileChanged(string path)
    {
        if (m_Tables.ContainsKey(path))
        {
            m_Tables[path].ReadBinary();
        }
        else 
        { 
            // A path that matches no registered table is passed on to both music readers.
            OSUMusicReader.instance.LoadSong(path);
            TaikoMusicReader.instance.LoadSong(path);
        }
    }

    public void Update() {
        
    }
    
     /// <summary>
    /// 热更新配置文件
    /// </summary>
    public void ReloadAll()
    {
        foreach (KeyValuePair<string, TableInterface> p in m_Tables)
        {
            p.Value.ReadBinary();
        }
       
    }
}
