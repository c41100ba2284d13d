/*
 * Loads a zone table from a binary file into a dictionary keyed by zone id, with one row per zone
 * holding an ip, port, description and show flag. The constructor reads the data before
 * registering with ReaderManger. WriteBinary builds the file from the RECORDS children in XML, in
 * the same field order ReadItem reads.
 */
using System;
using System.Collections.Generic;

public class ZoneReader : Singleton<ZoneReader>, TableInterface
{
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
		public string ip;
		public int port;
		public string desc;		
		public Boolean show;
	}

    public static int s_MaxRank = 9;

	Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

	public ZoneReader()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

	public string GetBinPath()
	{
		return "Table/zone.bin";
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

	public void ReadBinary()
	{
		m_Datas.Clear();

		XmlDataUtility xmlDataUtility = new XmlDataUtility();
		
		System.IO.BinaryReader br = xmlDataUtility.BeginReaderBinary(GetBinPath());
		int rowCount = br.ReadInt32();
		
		for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
		{
			TInfo info = new TInfo();
			
			ReadItem(br, ref info);
			
			// A zone id that appears twice makes Dictionary.Add throw.
			m_Datas.Add(info.key, info);
		}

		xmlDataUtility.End();
	}

	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
	{		
		row.key.id = br.ReadUInt32();
		row.ip = br.ReadString();
		row.port = br.ReadInt32();
		row.desc = br.ReadString();
		// The flag is stored as an int, and any nonzero value reads as true.
		row.show = br.ReadInt32() != 0;
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility xmlDataUtility = new XmlDataUtility();
		System.Xml.XmlDocument xmlDoc = xmlDataUtility.BeginWriteBinary(strRoot, strFile);
		System.Xml.XmlNode rootNodes = xmlDoc.SelectSingleNode("RECORDS");
		System.Xml.XmlNodeList nodeList = rootNodes.ChildNodes;

		xmlDataUtility.bw.Write(nodeList.Count);
		
		foreach (System.Xml.XmlElement element in nodeList)
		{
			xmlDataUtility.bw.Write(uint.Parse(element.GetAttribute("zoneid")));
			xmlDataUtility.bw.Write(element.GetAttribute("ip"));
			xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("port")));
			// The name attribute is written to the slot that is read back as desc.
			xmlDataUtility.bw.Write(element.GetAttribute("name"));
			xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("show")));
		}
		
		xmlDataUtility.End();
	}
}
