/*
 * Holds the localized string table as a key-to-text map loaded from a binary file, and builds that
 * file from several XML sources. ReadBinary reads count-prefixed key/value string pairs and keeps
 * the first value seen for any key. WriteBinary merges pairs from the main spreadsheet file,
 * string_lua.xml, string_timeout.xml, commonStr.xml and string_unity_auto.xml, in that order, into
 * one dictionary. Before storing each source text, it passes it through LocalizationReader.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class StringTableReader : Singleton<StringTableReader>, TableInterface{
	Dictionary<string, string> m_Datas = new Dictionary<string, string>();

	public StringTableReader()
    {
        ReadBinary();

        Singleton<ReaderManger>.instance.Register(this);
    }
	
	public string GetBinPath()
	{
        return "Table/strings.bin";
	}
	
	public Dictionary<string, string> datas
	{
		get { return m_Datas; }
	}
	
	/// <summary>
	/// For a missing key, returns the key itself while the application is playing and an empty
	/// string otherwise.
	/// </summary>
	public string GetItem(string key)
	{
		if (m_Datas.ContainsKey(key) == false)
        {
            if (Application.isPlaying)
                return key;
            else
                return string.Empty;
        }
		
		return m_Datas[key];
	}

	public bool HasItem(string key)
	{
		return m_Datas.ContainsKey(key);
	}

    /// <summary>
    /// Scans every entry and returns each key that contains the given text as a substring, in
    /// dictionary enumeration order; an empty search text matches every key.
    /// </summary>
    public List<string> GetContain(string key)
    {
        List<string> strs = new List<string>();
        foreach (KeyValuePair<string, string> kpair in m_Datas)
        {
            if (kpair.Key.Contains(key))
            {
                strs.Add(kpair.Key);
            }
        }
        return strs;
    }
	
	/// <summary>
	/// Looks up the text, then fills its placeholders. If formatting throws, for example when the
	/// text uses "{1}" but only one argument is given, the key is returned instead of the text.
	/// </summary>
	public string GetItem(string key, params object[] strs)
	{
        try
        {
            string msg = GetItem(key);

            return string.Format(msg, strs);
        }
        catch (Exception)
        {
            return key;
        }
	}


    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xdu = new XmlDataUtility();
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());
        // A missing file leaves the table empty instead of throwing.
        if (br == null)
            return;

		int count = br.ReadInt32();
		for(int i = 0;i<count;++i)
        {
            string str0 = br.ReadString();
			string str1 = br.ReadString();
			// Later duplicates of a key are dropped, so the first pair in the file wins.
			if(m_Datas.ContainsKey(str0) == false)
				m_Datas.Add(str0, str1);
		}

        xdu.End();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        Dictionary<string, string> stringDic = new Dictionary<string, string>();
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xmlDoc = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNodeList rows = XmlDataUtility.GetMSORows(xmlDoc, "common");
        WriteXmlns(rows, ref stringDic);

        XmlDocument xmlDoc_lua = new XmlDocument();
        // The extra sources are loaded from the ResXML folder under Application.dataPath,
        // independent of strRoot.
        xmlDoc_lua.Load(Application.dataPath + "/ResXML/string_lua.xml");
        XmlNodeList rows_lua = XmlDataUtility.GetMSORows(xmlDoc_lua, "common");
        WriteXmlns(rows_lua, ref stringDic);

        XmlDocument xmlDoc_timeout = new XmlDocument();
        xmlDoc_timeout.Load(Application.dataPath + "/ResXML/string_timeout.xml");
        XmlNodeList rows_timeout = XmlDataUtility.GetMSORows(xmlDoc_timeout, "common");
        WriteXmlns(rows_timeout, ref stringDic);

        XmlDocument xmlDoc_comm = new XmlDocument();
        xmlDoc_comm.Load(Application.dataPath + "/ResXML/commonStr.xml");
        XmlNode xnodeM = xmlDoc_comm.SelectSingleNode("root/RECORDS");
        XmlNodeList xnodeL = xnodeM.ChildNodes;
        foreach (XmlElement xdata in xnodeL)
        {//commonStr
            string strID = xdata.GetAttribute("StrID");
            // A StrID already taken by an earlier source is logged as an error and skipped, so the
            // earlier source wins.
            if (stringDic.ContainsKey(strID))
            {
                DebugerLog.LogError("commonStr唯一性测试失败============请马上修正==========：" + strID);
                continue;
            }
            string strStr = xdata.GetAttribute("String");
            string strCh = Singleton<LocalizationReader>.instance.GetItem(strStr);
            stringDic.TryAddValue(strID, strCh);
        }

        XmlDocument xmlDoc_uityauto = new XmlDocument();
        xmlDoc_uityauto.Load(Application.dataPath + "/ResXML/string_unity_auto.xml");
        XmlElement root = xmlDoc_uityauto.DocumentElement;
        // Only element children are read; text and comment nodes are skipped. These entries have
        // no ContainsKey check before TryAddValue.
        foreach (XmlNode tempnode in root.ChildNodes)
        {//string_unity_auto
            if (tempnode is XmlElement == false)
                continue;

            string strID = (tempnode as XmlElement).GetAttribute("key");
            string strStr = (tempnode as XmlElement).GetAttribute("value");
            string strCh = Singleton<LocalizationReader>.instance.GetItem(strStr);
            stringDic.TryAddValue(strID, strCh);
        }

        // The written count is the merged dictionary size, which matches the number of pairs
        // written below.
        xdu.bw.Write(stringDic.Count);
        foreach (KeyValuePair<string, string> kpair in stringDic)
        {
            xdu.bw.Write(kpair.Key);
            xdu.bw.Write(kpair.Value);
        }

        xdu.End();
    }

    /// <summary>
    /// Copies spreadsheet rows into the dictionary, starting at row 1, so the first row is never
    /// stored. Cell 0 gives the trimmed id and cell 1 the text. Rows with an empty id are skipped,
    /// ids already present are logged and skipped, and a missing second cell stores an empty
    /// string.
    /// </summary>
    static void WriteXmlns(XmlNodeList rows, ref Dictionary<string, string> stringDic)
    {
        if (rows.Count > 0)
        {
            for (int r = 1; r < rows.Count; ++r)
            {
                XmlNode node1 = rows.Item(r);
                XmlNodeList cells = ((XmlElement)node1).GetElementsByTagName("Cell");
                XmlElement cell0 = (XmlElement)cells.Item(0);
                string strID = cell0.InnerText.Trim();
                if (string.IsNullOrEmpty(strID))
                    continue;

                if (stringDic.ContainsKey(strID))
                {
                    DebugerLog.LogError("strings唯一性测试失败============请马上修正==========：" + strID);
                    continue;
                }
                XmlElement cell1 = (XmlElement)cells.Item(1);
                string strStr;
                if (cell1 != null && cell1.InnerText != null)
                {
                    strStr = Singleton<LocalizationReader>.instance.GetItem(cell1.InnerText);
                }
                else
                {
                    strStr = string.Empty;
                }
                stringDic.TryAddValue(strID, strStr);

            }
        }
    }
}
