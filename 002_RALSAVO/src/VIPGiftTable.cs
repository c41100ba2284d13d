/*
 * Loads VIP gift rows from a binary table into a dictionary keyed by a two-field TKey, and writes
 * that table from an XML RECORDS list. Each row is an Int32 VIP level followed by a string, in
 * that order on both sides.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class VIPGiftTable : Singleton<VIPGiftTable>, TableInterface
{
    /// <summary>
    /// Used as the dictionary key. The default struct equality compares both id and type.
    /// </summary>
    public struct TKey
    {
        public int id;
        public int type;

        public TKey(int _id, int _type)
        {
            id = _id;
            type = _type;
        }
    }

    public class VipGiftInfo
    {
        public TKey key;
        public int ConfigValue;
        public string Desc;
    }

	Dictionary<TKey, VipGiftInfo> m_Datas = new Dictionary<TKey, VipGiftInfo>();

    public VIPGiftTable()
    {
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/vipConfigGift.bin";
    }

	public Dictionary<TKey, VipGiftInfo> datas { get { return m_Datas; } }

	public VipGiftInfo GetItem(TKey key)
	{
		if(!m_Datas.ContainsKey(key))
		{
			return null;
		}

		return m_Datas[key];
	}

	public void ReadBinary()
    {
		m_Datas.Clear();
        XmlDataUtility xu = new XmlDataUtility();
        System.IO.BinaryReader br = xu.BeginReaderBinary(GetBinPath());
        Int32 count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
			VipGiftInfo item = new VipGiftInfo();
            ReadItem(br, ref item);
			// Dictionary.Add throws on a repeated key, so each VipLevel must appear only once.
			m_Datas.Add(item.key, item);
        }
        xu.End();
    }

	static public void ReadItem(System.IO.BinaryReader br, ref VipGiftInfo row)
    {
		// Only id is filled, so every loaded key has type 0, and lookups must use new TKey(id, 0).
		row.key.id = br.ReadInt32();
		row.Desc = br.ReadString();
    }

	static public void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();
        
        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, true);
        // Selects a top-level RECORDS element, not one nested under root.
        XmlNode root = doc.SelectSingleNode("RECORDS");
        XmlNodeList nodeList = root.ChildNodes;
        xu.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList) 
        {
            xu.bw.Write(Int32.Parse(element.GetAttribute("VipLevel")));
			xu.bw.Write(element.GetAttribute("item"));
        }

        xu.End();
    }
}
