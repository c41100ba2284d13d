/*
 * Loads per-level stats from Table/level.bin into a dictionary keyed by the level number wrapped
 * in a TKey. Each row is twelve Int32 values in an order set by WriteBinary, which takes them from
 * the root/RECORDS elements of an XML export. ReadItem must read them in that same order. The
 * constructor loads the table and then registers with ReaderManger, and ReadBinary clears the
 * table first so it can run again.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System;

public class LevelReader : Singleton<LevelReader>,TableInterface
{
    private Dictionary<LevelReader.TKey, LevelReader.TInfo> m_Datas = new Dictionary<LevelReader.TKey, LevelReader.TInfo>();
    public LevelReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/level.bin";
    }

    public Dictionary<LevelReader.TKey, LevelReader.TInfo> datas
    {
        get { return m_Datas; }
    }

    /// <summary>
    /// Returns null for a level that is not in the table.
    /// </summary>
    public LevelReader.TInfo GetItem(LevelReader.TKey key)
    {
        if (!m_Datas.ContainsKey(key)) {
            return null;
        }
        return m_Datas[key];
    }

    /// <summary>
    /// Wraps the level in a TKey. TKey has a single field, so its default struct equality matches
    /// keys that carry the same id.
    /// </summary>
    public LevelReader.TInfo GetItem(int level)
    {
        return GetItem(new TKey(level));
    }


    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility assetFile = new XmlDataUtility();
        System.IO.BinaryReader br = assetFile.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            LevelReader.TInfo row = new LevelReader.TInfo();
            ReadItem(br, ref row);
            // Add throws if two rows carry the same level.
            m_Datas.Add(row.key, row);
        }
        assetFile.End();
    }

    public static void ReadItem(System.IO.BinaryReader br, ref LevelReader.TInfo row)
    {
        row.key.id = br.ReadInt32();
        // Level is a copy of the key id.
        row.Level = row.key.id;
        row.Exp = br.ReadInt32();
        row.MaxSta = br.ReadInt32();
        row.Man = br.ReadInt32();
        row.Int = br.ReadInt32();
        row.Dex = br.ReadInt32();
        row.Per = br.ReadInt32();
        row.Cha = br.ReadInt32();
        row.Fee = br.ReadInt32();
        row.Inside = br.ReadInt32();
        row.OutSide = br.ReadInt32();
		row.MaxAttent = br.ReadInt32();
    }

    // 以二进制格式写表
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility assetFile = new XmlDataUtility();
        XmlDocument doc = assetFile.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList childNodes = root.ChildNodes;

        // 先写行数
        assetFile.bw.Write(childNodes.Count);
        foreach (XmlElement node in childNodes)
        {
            // Level goes first because the reader uses it as the key, and the other eleven
            // attributes follow in the reader's order. A missing or non-numeric attribute makes
            // int.Parse throw.
            assetFile.bw.Write(int.Parse(node.GetAttribute("Level")));  // 写id
            assetFile.bw.Write(int.Parse(node.GetAttribute("Exp")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("MaxSta")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Man")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Int")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Dex")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Per")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Cha")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Fee")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Inside")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("Outside")));
            assetFile.bw.Write(int.Parse(node.GetAttribute("MaxAttent")));
        }
        assetFile.End();
    }

    /// <summary>
    /// A single-field key for the level table.
    /// </summary>
    public struct TKey
    {
        public int id;
        public TKey(int _id)
        {
            id = _id;
        }
    }
    public class TInfo
    {
        public TKey key;
        public int Level;
        public int Exp;
        public int MaxSta;
        public int Man;
        public int Int; 
        public int Dex;
        public int Per;
        public int Cha;
        public int Fee;
        public int Inside;
        public int OutSide;
        public int MaxAttent;
    }

}
