 /*
  * Loads chain-task rows keyed by an integer id and builds that table from the children of
  * root/chainTask. Each binary row holds four Int32 fields, five Int32 options and three strings.
  * WriteBinary writes them and ReadItem reads them back in the same order. The strings pass
  * through LocalizationReader when the binary is written, so loaded rows carry the text that
  * lookup returned rather than the raw XML keys.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class ChainTaskReader : Singleton<ChainTaskReader>, TableInterface
{
    private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();

    public ChainTaskReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/chainTask.bin"; }

	public class TInfo
	{
        public int key;
		public int typex;
		public int subTypex;
		public int completePrice;
		/// <summary>
		/// ReadItem fills this with exactly five values, Optional_1 to Optional_5. Each new TInfo
		/// starts with an empty list, so no earlier values remain.
		/// </summary>
		public List<int> options = new List<int>();
		public string SubTypeName = string.Empty;
		public string CondDesc = string.Empty;
		public string TaskDesc = string.Empty;
	}

    public Dictionary<int, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(int key)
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
            // Add throws on a repeated key.
            m_Datas.Add(row.key, row);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();
		row.typex = br.ReadInt32();
		row.subTypex = br.ReadInt32();
		row.completePrice = br.ReadInt32();
		// The count of five is fixed on both the read and write sides. Changing it in one place
		// shifts every field read after it.
		for(int index = 0; index < 5; ++ index)
		{
			row.options.Add(br.ReadInt32());
		}
		row.SubTypeName = br.ReadString();
		row.CondDesc = br.ReadString();
		row.TaskDesc = br.ReadString();
	}
	
	public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("root/chainTask");
        XmlNodeList nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);

        foreach (XmlElement element in nlitem)
        {
			// Every numeric attribute goes through int.Parse, so a missing or non-numeric value
			// stops the export with an exception. ID becomes key and MoneyUse becomes
			// completePrice.
			goUtility.bw.Write(int.Parse(element.GetAttribute("ID")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Type")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("SubType")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("MoneyUse")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Optional_1")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Optional_2")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Optional_3")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Optional_4")));
			goUtility.bw.Write(int.Parse(element.GetAttribute("Optional_5")));
			string SubTypeName = element.GetAttribute("SubTypeName");
			SubTypeName = Singleton<LocalizationReader>.instance.GetItem(SubTypeName);
			goUtility.bw.Write(SubTypeName);
			string CondDesc = element.GetAttribute("CondDesc");
			CondDesc = Singleton<LocalizationReader>.instance.GetItem(CondDesc);
			goUtility.bw.Write(CondDesc);
			string TaskDesc = element.GetAttribute("TaskDesc");
			TaskDesc = Singleton<LocalizationReader>.instance.GetItem(TaskDesc);
			goUtility.bw.Write(TaskDesc);
		}
        goUtility.End();
    }
}
