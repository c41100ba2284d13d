/*
 * Loads guild badge icons from guild_badge.bin into a dictionary keyed by TKey, a struct that
 * wraps an int id. WriteBinary writes a count and then each id and icon from the children of the
 * XML's RECORDS element. ReadItem reads each pair back in that order, and the constructor loads
 * the table before registering with ReaderManger.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class GuildBadgeReader : Singleton<GuildBadgeReader>, TableInterface
{
    /// <summary>
    /// Struct key with one field. Default struct equality compares id, so two keys with the same id
    /// find the same entry.
    /// </summary>
    public struct TKey
    {
        public int id;
        public TKey(int _id)
        {
            id = _id;
        }
    }
    
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public GuildBadgeReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/guild_badge.bin";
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
            // Dictionary.Add throws on a repeated id, so the table needs unique ids.
            m_Datas.Add(row.key, row);
        }

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.icon = br.ReadString();
    }


    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xd = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xn = xd.SelectSingleNode("RECORDS");
        XmlNodeList xnl = xn.ChildNodes;

        xdu.bw.Write(xnl.Count);
        foreach (XmlElement ele in xnl)
        {
            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("id")));

            xdu.bw.Write(ele.GetAttribute("icon"));
        }
        xdu.End();
    }

    public class TInfo
    {
        public TKey key;
        public string icon;
    }
}
