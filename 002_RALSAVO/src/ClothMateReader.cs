 /*
  * Loads per-item cost and grouping values keyed by item id and builds them from root/RECORDS.
  * Each row is a uint item id followed by five Int32 values: GCoin, Wealth, Level, Rarity, Group.
  * ReadBinary keeps the first row for a repeated item id and skips later ones instead of throwing.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class ClothMateReader : Singleton<ClothMateReader>, TableInterface
{
    private Dictionary<uint, TInfo> m_Datas = new Dictionary<uint, TInfo>();

    public ClothMateReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/clothMate.bin"; }

	public class TInfo
	{
		public uint key;
		public int GCoin;
		public int Wealth;
		public int Level;
		public int Rarity;
		public int Group;
	}

    public Dictionary<uint, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(uint key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;
        return m_Datas[key];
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
            // ReadItem has already consumed the whole row, so skipping it keeps the stream
            // position correct for the next row. For example, two rows for item 10 leave only the
            // first in the table.
            if (!m_Datas.ContainsKey(row.key))
                m_Datas.Add(row.key, row);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadUInt32();
		row.GCoin = br.ReadInt32();
		row.Wealth = br.ReadInt32();
		row.Level = br.ReadInt32();
		row.Rarity = br.ReadInt32();
		row.Group = br.ReadInt32();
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
			goUtility.bw.Write(uint.Parse(element.GetAttribute("ItemID")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("GCoin")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Wealth")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Level")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Rarity")));
			// The Ser attribute fills the Group field.
			goUtility.bw.Write(int.Parse(element.GetAttribute("Ser")));
		}
        goUtility.End();
    }
}
