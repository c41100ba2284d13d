 /*
  * Loads per-rank avatar and wing costs plus a list of forbidden item ids from one binary file.
  * The file holds two count-prefixed sections: the rank rows first and the item id list second.
  * ReadBinary must read them in that order, because the second count is read straight after the
  * last rank row. WriteBinary builds the two sections from root/RECORDS and root/Forbid.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class DecomReader : Singleton<DecomReader>, TableInterface
{
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    /// <summary>
    /// Stored as a list, so a repeated item id in the Forbid section appears twice.
    /// </summary>
    private List<uint> m_ForbidDatas = new List<uint>();

    public DecomReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/decom.bin"; }

    public struct TKey
    {
        public int Rank;

        public TKey(int _rank) { Rank = _rank; }
    }

	public class TInfo
	{
		public TKey key;
		public int avatarCost;
		public int wingCost;
	}

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public List<uint> forbidDatas
    {
        get { return m_ForbidDatas; }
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
        // Both collections are cleared so that a reload does not mix old and new rows.
        m_ForbidDatas.Clear();
        XmlDataUtility goUtility = new XmlDataUtility();
        BinaryReader br = goUtility.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int index = 0; index < count; index++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            m_Datas.Add(row.key, row);
        }
        // The second section's count follows the last rank row directly.
        count = br.ReadInt32();
        for (int index = 0; index < count; index++)
        {
            uint itemid = br.ReadUInt32();
            m_ForbidDatas.Add(itemid);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.Rank = br.ReadInt32();
		row.avatarCost = br.ReadInt32();
		row.wingCost = br.ReadInt32();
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
			goUtility.bw.Write(int.Parse(element.GetAttribute("Rank")));
			// Cost1 fills avatarCost and Cost2 fills wingCost.
			goUtility.bw.Write(int.Parse(element.GetAttribute("Cost1")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Cost2")));
		}
        nd = doc.SelectSingleNode("root/Forbid");
        nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);
        foreach (XmlElement element in nlitem)
        {
            goUtility.bw.Write(uint.Parse(element.GetAttribute("ItemID")));
        }
        goUtility.End();
    }
}
