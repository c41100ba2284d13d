 /*
  * Loads default avatar entries keyed by a pair of type and item id, each with a quantity and a
  * description, and builds them from root/RECORDS. ReadBinary also gathers every item id into a
  * set, so callers can test membership without knowing the type.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class DefaultAvatarReader : Singleton<DefaultAvatarReader>, TableInterface
{
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    private HashSet<uint> m_DefaultAvatarIds = new HashSet<uint>();

    public DefaultAvatarReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/defaultAvatar.bin"; }

    /// <summary>
    /// Both fields take part in equality, so the same item id under two types gives two distinct
    /// keys. The type comes from the Type attribute.
    /// </summary>
    public struct TKey
    {
        public uint id;
        public uint itemId;

        public TKey(uint _id, uint _itemId) { id = _id; itemId = _itemId; }
    }

	public class TInfo
	{
		public TKey key;
		public uint quantity;
		public string desc;
	}

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public HashSet<uint> defaultAvatarIds
    {
        get { return m_DefaultAvatarIds; }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;
        return m_Datas[key];
    }
		
	public void ReadBinary()
    {
        m_Datas.Clear();
        m_DefaultAvatarIds.Clear();
        XmlDataUtility goUtility = new XmlDataUtility();
        BinaryReader br = goUtility.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int index = 0; index < count; index++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Add throws if the same type and item id pair appears twice.
            m_Datas.Add(row.key, row);
            // The set keeps one copy of each item id. For example, item 7 under types 1 and 2 is
            // stored once here but twice in m_Datas.
            m_DefaultAvatarIds.Add(row.key.itemId);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadUInt32();
		row.key.itemId = br.ReadUInt32();
		row.quantity = br.ReadUInt32();
		row.desc = br.ReadString();
	}
	
	public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);

        foreach (XmlElement element in nlitem)
        {
			goUtility.bw.Write(uint.Parse(element.GetAttribute("Type")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("ItemID")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("Quantity")));
			// The description is written as raw attribute text, without localization.
			goUtility.bw.Write(element.GetAttribute("Desc"));
		}
        goUtility.End();
    }
}
