/*
 * Loads title rows from a binary table and builds two views of them: a map from item id to row,
 * and an index from source to type to an ordered list of item ids. ReadBinary clears and rebuilds
 * both views together, so they describe the same rows. The position-based GetItem goes through the
 * index first, then the id map. The tool-side writer must emit fields in ReadItem's order, and it
 * stores the localized title name rather than its key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class TitleReader : Singleton<TitleReader>, TableInterface
{
    public class TInfo
    {
        public UInt32 itemId;
        public Int32 type;
        public Int32 level;
        public UInt32 Ratity;
        public string name = string.Empty;
        public string path;
        public UInt32 source;
        public string bg;
    }

    Dictionary<UInt32, TInfo> m_Datas = new Dictionary<UInt32, TInfo>();

    /// <summary>
    /// Maps source to type to item ids, in the order the rows appear in the file. typeIndex lookups
    /// count positions in that order.
    /// </summary>
    Dictionary<UInt32, Dictionary<Int32, List<UInt32>>> m_SourceToTitles = new Dictionary<uint, Dictionary<int, List<uint>>>();

    public TitleReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/title.bin";
    }

    public Dictionary<UInt32, Dictionary<Int32, List<UInt32>>> sourceToTitles
    {
        get{ return m_SourceToTitles; }
    }

    public TInfo GetItem(UInt32 itemId)
    {
        if (m_Datas.ContainsKey(itemId))
        {
            return m_Datas[itemId];   
        }
        return null;
    }

    /// <summary>
    /// Returns the typeIndex-th title for this source and type, or null when the source, type or
    /// position is absent. For example, with ids 10 then 11 under source 1 and type 2, GetItem(1,
    /// 2, 1) returns the row for 11. Only the upper bound of typeIndex is checked, so a negative
    /// value reaches the list indexer, which throws.
    /// </summary>
    public TInfo GetItem(UInt32 source, Int32 type, Int32 typeIndex)
    {
        if(!m_SourceToTitles.ContainsKey(source)) { return null; }

        if(!m_SourceToTitles[source].ContainsKey(type)) { return null; }

        if (typeIndex >= m_SourceToTitles[source][type].Count) { return null; }

        return GetItem(m_SourceToTitles[source][type][typeIndex]);
    }

    /// <summary>
    /// 是否存在此Title
    /// </summary>
    public bool HasItem(UInt32 itemId)
    {
        return GetItem(itemId) != null;
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        m_SourceToTitles.Clear();

        XmlDataUtility xu = new XmlDataUtility();
        System.IO.BinaryReader br = xu.BeginReaderBinary(GetBinPath());

        Int32 count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo item = new TInfo();
            ReadItem(br, ref item);
            // Add throws on a repeated itemId, which stops the read before the index is complete.
            m_Datas.Add(item.itemId, item);

            if(!m_SourceToTitles.ContainsKey(item.source))
            {
                m_SourceToTitles[item.source] = new Dictionary<int, List<uint>>();
            }
            if(!m_SourceToTitles[item.source].ContainsKey(item.type))
            {
                m_SourceToTitles[item.source][item.type] = new List<uint>();
            }
            m_SourceToTitles[item.source][item.type].Add(item.itemId);
        }
        xu.End();
    }
    /// <summary>
    /// The layout is a UInt32 id, Int32 type, Int32 level, UInt32 Ratity, name, path, UInt32
    /// source, then bg. WriteBinary writes the same sequence.
    /// </summary>
    static public void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        row.itemId = br.ReadUInt32();
        row.type = br.ReadInt32();
        row.level = br.ReadInt32();
        row.Ratity = br.ReadUInt32();
        row.name = br.ReadString();
        row.path = br.ReadString();
        row.source = br.ReadUInt32();
        row.bg = br.ReadString();
    }

    static public void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();
        
        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList nodeList = root.ChildNodes;
        xu.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList) 
        {
            xu.bw.Write(UInt32.Parse(element.GetAttribute("ItemID")));
            xu.bw.Write(Int32.Parse(element.GetAttribute("type")));
            xu.bw.Write(Int32.Parse(element.GetAttribute("Level")));
            xu.bw.Write(UInt32.Parse(element.GetAttribute("Ratity")));

            // TitleName is a localization key, and the text it maps to is what gets written.
            string titleName = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("TitleName"));
            xu.bw.Write(titleName);

            xu.bw.Write(element.GetAttribute("Path"));
            xu.bw.Write(UInt32.Parse(element.GetAttribute("Source")));
            xu.bw.Write(element.GetAttribute("bg"));
        }

        xu.End();
    }
}
