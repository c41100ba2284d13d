/*
 * Loads guild donation values from guild_donate.bin into a dictionary keyed by TKey, which wraps a
 * uint id. WriteBinary takes each child of the XML's top-level items element and writes its ItemID
 * as the key and value as an int. ReadItem reads both back in the same order, and the constructor
 * loads the table before registering with ReaderManger.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class GuildDonateReader : Singleton<GuildDonateReader>, TableInterface
{
    /// <summary>
    /// Struct key with one field. Default struct equality compares id, so equal ids find the same
    /// entry.
    /// </summary>
    public struct TKey
    {
        public uint id;
        public TKey(uint _id)
        {
            id = _id;
        }
    }

    public class TInfo
    {
        public TKey key;
        public int value;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public GuildDonateReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/guild_donate.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility xdu = new XmlDataUtility();

        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Dictionary.Add throws on a repeated id, so each ItemID may appear only once.
            m_Datas.Add(row.key, row);
        }

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadUInt32();
        row.value = br.ReadInt32();
    }


    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xd = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xn = xd.SelectSingleNode("items");
        XmlNodeList xnl = xn.ChildNodes;

        xdu.bw.Write(xnl.Count);
        foreach (XmlElement ele in xnl)
        {
            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("ItemID")));

            xdu.bw.Write(int.Parse(ele.GetAttribute("value")));
        }
        xdu.End();
    }
}
