/*
 * Loads guild event descriptions from guild_event.bin into a dictionary keyed by TKey, which wraps
 * a uint id. WriteBinary reads the children of the XML's items element, writes each type as the
 * key, and replaces desc with its LocalizationReader text before writing it. As a result, ReadItem
 * gets the localized text directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class GuildEventReader : Singleton<GuildEventReader>, TableInterface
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

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public GuildEventReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/guild_event.bin";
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
            // Dictionary.Add throws on a repeated type value, so each type may appear only once.
            m_Datas.Add(row.key, row);
        }

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadUInt32();
        row.desc = br.ReadString();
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
            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("type")));

            string desc = LocalizationReader.instance.GetItem(ele.GetAttribute("desc"));
            xdu.bw.Write(desc);
        }
        xdu.End();
    }

    public class TInfo
    {
        public TKey key;
        public string desc;
    }
}
