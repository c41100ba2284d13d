 /*
  * Loads dance-skill rows keyed by dance level and builds them from root/RECORDS. Each row holds
  * the level, the DanceSkill value, five integers X, Y, Z, W and K, and a description. The
  * description is localized through LocalizationReader when the binary is written. GetDesc returns
  * that description for a level, or an empty string when the level has no row.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class DanceSkillReader : Singleton<DanceSkillReader>, TableInterface
{
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public DanceSkillReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/danceSkill.bin"; }

    public struct TKey
    {
        public int id;

        public TKey(int _id) { id = _id; }
    }

	public class TInfo
	{
		public TKey key;
		public int DanceSkill;
		public int X;
		public int Y;
		public int Z;
		public int W;
		public int K;
		public string Desc;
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

    public string GetDesc(int danceLevel)
    {
        var info = GetItem(new TKey(danceLevel));
        if(info!=null)
        {
            return info.Desc;
        }
        return string.Empty;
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
            // Add throws on a repeated level.
            m_Datas.Add(row.key, row);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        // The key comes from the DanceLevel attribute.
        row.key.id = br.ReadInt32();
		row.DanceSkill = br.ReadInt32();
		row.X = br.ReadInt32();
		row.Y = br.ReadInt32();
		row.Z = br.ReadInt32();
		row.W = br.ReadInt32();
		row.K = br.ReadInt32();
		row.Desc = br.ReadString();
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
			// Each value is parsed and written as a uint, which takes the same four bytes that
			// ReadItem reads back with ReadInt32. A negative attribute value makes uint.Parse
			// throw.
			goUtility.bw.Write(uint.Parse(element.GetAttribute("DanceLevel")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("DanceSkill")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("X")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("Y")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("Z")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("W")));
			goUtility.bw.Write(uint.Parse(element.GetAttribute("K")));
			// The stored description is whatever LocalizationReader.GetItem returns for the Desc
			// key.
			string Desc = element.GetAttribute("Desc");
			Desc = Singleton<LocalizationReader>.instance.GetItem(Desc);
			goUtility.bw.Write(Desc);
		}
        goUtility.End();
    }
}
