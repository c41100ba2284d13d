 /*
  * Loads channel settings keyed by channel id and builds that table from the RECORDS node under
  * root. Each row carries realm type and name, channel name, a level range, and player and room
  * limits. GetChannelName returns the stored name for a known id. For an id with no row, it asks
  * StringTableReader for a FreeChannelName entry instead. Realm and channel names pass through
  * LocalizationReader when the binary is written.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class ChannelReader : Singleton<ChannelReader>, TableInterface
{
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public ChannelReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/channel.bin"; }

    /// <summary>
    /// Wraps the channel id. Struct equality compares field values, so new TKey(5) finds a row
    /// stored with id 5.
    /// </summary>
    public struct TKey
    {
        public int id;

        public TKey(int _id) { id = _id; }
    }

	public class TInfo
	{
		public TKey key;
		public int RealmType;
		public string RealmName;
		public string ChannelName;
		public int MinLevel;
		public int MaxLevel;
		public int MaxPlayerCount;
		public int MaxRoomCount;
	}

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;
        return m_Datas[key];
    }

    public TInfo GetItem(int channelId)
    {
        return GetItem(new TKey(channelId));
    }

    public string GetChannelName(int channelId)
    {
        var info = GetItem(channelId);
        // For an id with no row, only the last two decimal digits are passed on, e.g. 1203 gives
        // 3.
        if (info == null)
            return Singleton<StringTableReader>.instance.GetItem("FreeChannelName", channelId % 100);
        return info.ChannelName;
    }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility goUtility = new XmlDataUtility();
        BinaryReader br = goUtility.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int index = 0; index < count; index++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Add throws on a repeated channel id.
            m_Datas.Add(row.key, row);
        }
        goUtility.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        // The channel id sits third in each row, after RealmType and RealmName. This order must
        // mirror WriteBinary.
        row.RealmType = br.ReadInt32();
        row.RealmName = br.ReadString();
        row.key.id = br.ReadInt32();
        row.ChannelName = br.ReadString();
        row.MinLevel = br.ReadInt32();
        row.MaxLevel = br.ReadInt32();
        row.MaxPlayerCount = br.ReadInt32();
        row.MaxRoomCount = br.ReadInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("root").SelectSingleNode("RECORDS");
        XmlNodeList nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);

        foreach (XmlElement element in nlitem)
        {
			goUtility.bw.Write(int.Parse(element.GetAttribute("RealmType")));
			// The attribute is read under the name RealmlName as it stands. If it is absent,
			// GetAttribute gives an empty string, which is then passed to localization.
			string RealmlName = element.GetAttribute("RealmlName");
			RealmlName = Singleton<LocalizationReader>.instance.GetItem(RealmlName);
			goUtility.bw.Write(RealmlName);
			goUtility.bw.Write(int.Parse(element.GetAttribute("ChannelID")));
			string ChannelName = element.GetAttribute("ChannelName");
			ChannelName = Singleton<LocalizationReader>.instance.GetItem(ChannelName);
			goUtility.bw.Write(ChannelName);
			goUtility.bw.Write(int.Parse(element.GetAttribute("MinLevel")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("MaxLevel")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("MaxPlayerCount")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("MaxRoomCount")));
        }
        goUtility.End();
    }
}
