/*
 * Reads title sources, each an id and a description, from a binary table into a map by id plus a
 * list of ids in file order, and writes that table from a spreadsheet. The writer takes each row's
 * cells by column name, localizes the description, and writes a UInt32 id followed by a string,
 * the order ReadItem expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class TitleSourceReader : Singleton<TitleSourceReader>, TableInterface
{
    public class TInfo
    {
        public UInt32 id;
        public string desc;
    }

    Dictionary<UInt32, TInfo> m_Datas = new Dictionary<UInt32, TInfo>();
    /// <summary>
    /// Holds the ids in file order, for listing every source. ReadBinary keeps it in step with
    /// m_Datas.
    /// </summary>
    List<UInt32> m_sourceIds = new List<UInt32>();

    public TitleSourceReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return "Table/titleSource.bin";
    }
    public List<UInt32> sourceIds
    {
        get{ return m_sourceIds; }
    }
    public TInfo GetItem(UInt32 itemId)
    {
        if (m_Datas.ContainsKey(itemId))
        {
            return m_Datas[itemId];   
        }
        return null;
    }
    public void ReadBinary()
    {
        m_Datas.Clear();
        m_sourceIds.Clear();
        XmlDataUtility xu = new XmlDataUtility();
        System.IO.BinaryReader br = xu.BeginReaderBinary(GetBinPath());

        Int32 count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo item = new TInfo();
            ReadItem(br, ref item);
            // A repeated id throws here, before it is added to m_sourceIds.
            m_Datas.Add(item.id, item);
            m_sourceIds.Add(item.id);
        }

        xu.End();
    }

    static public void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        row.id = br.ReadUInt32();
        row.desc = br.ReadString();
    }

    static public void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();
        
        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, true);
        // Each row is a dictionary keyed by the column names used below. Both columns must be
        // present, because the indexer throws on a missing key.
        List<Dictionary<string, string>> rows = XmlDataUtility.GetMSORowsEx(doc, "common");
        xu.bw.Write(rows.Count);

        for (int i = 0; i < rows.Count ; i++ )
        {
            Dictionary<string, string> Row = rows[i];

            string id = Row["编码"];
            xu.bw.Write(UInt32.Parse(id));
            string desc = Row["描述"];
            desc = Singleton<LocalizationReader>.instance.GetItem(desc);
            xu.bw.Write(desc);
        }
        xu.End();
    }
}
