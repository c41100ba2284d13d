/*
 * Loads taiko rule rows per song on demand rather than at startup. GetBinPath is empty and
 * ReadBinary does nothing, so GetItem reads a song's file the first time that song is requested
 * and then caches its rows. Each row holds RoundCount 64-bit rules. LoadSong(string) drops the
 * cached rows for a path, so the next GetItem reads the file again.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class TaikoMusicReader : Singleton<TaikoMusicReader>, TableInterface
{
    public static readonly int RoundCount = 8;
    public class TInfo
    {
        public List<ulong> rules = new List<ulong>();
    }
    Dictionary<int, List<TInfo>> m_Datas = new Dictionary<int, List<TInfo>>();
    /// <summary>
    /// Maps each loaded file path back to its song id, so LoadSong(string) can find the cached
    /// entry.
    /// </summary>
    Dictionary<string, int> m_binPaths = new Dictionary<string, int>();
    public static int s_MaxRank = 9;

    public TaikoMusicReader()
	{
		ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
	}

    public string GetBinPath()
    {
        return string.Empty;
    }

    public Dictionary<int, List<TInfo>> datas
    {
        get { return m_Datas; }
    }

    /// <summary>
    /// If the file cannot be opened, nothing is cached, and the indexer below then throws
    /// KeyNotFoundException.
    /// </summary>
    public List<TaikoMusicReader.TInfo> GetItem(int songId)
    {
        if (!m_Datas.ContainsKey(songId))
        {
            LoadSong(songId);
        }
        return m_Datas[songId];
    }

    /// <summary>
    /// Only invalidates the cache; the file is read again lazily on the next GetItem. Unknown paths
    /// are ignored.
    /// </summary>
    public void LoadSong(string binPath)
    {
        if (m_binPaths.ContainsKey(binPath))
        {
            m_Datas.Remove(m_binPaths[binPath]);
        }
    }

    private void LoadSong(int songId)
    {
        m_Datas.Remove(songId);
        XmlDataUtility xdu = new XmlDataUtility();
        // Song 12, for example, reads "Table/Musics/xml/DJ12.bin".
        string binpath = string.Format("Table/Musics/xml/DJ{0}.bin", songId);
        m_binPaths.TryAddValue(binpath, songId);
        BinaryReader br = xdu.BeginReaderBinary(binpath);
        if (br == null)
            return;
        List<TInfo> ls = new List<TInfo>();
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            ls.Add(row);
        }
        m_Datas.Add(songId, ls);
        xdu.End();
    }

    public void ReadBinary()
    {
    }

    public void ReadItem(BinaryReader br, ref TInfo row)
    {
        for (int i = 0; i < RoundCount; i++)
        {
            ulong rule = br.ReadUInt64();
            row.rules.Add(rule);
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xmlDoc = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xnodeM = xmlDoc.SelectSingleNode("musics/music");
        XmlNodeList ms = xnodeM.ChildNodes;
        xdu.bw.Write(ms.Count);
        foreach (XmlElement xnode in ms)
        {
            for (int i = 0; i < RoundCount; i++)
            {
                // Builds the attribute names rule1 to rule8; each value is parsed as hexadecimal,
                // so "FF" writes 255.
                string rule = string.Format("rule{0:D}", i + 1);
                string data = xnode.GetAttribute(rule);
                ulong ptype = Convert.ToUInt64(data, 16);
                xdu.bw.Write(ptype);
            }
        }
        xdu.End();
    }
}
