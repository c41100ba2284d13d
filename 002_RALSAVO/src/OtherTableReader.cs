/*
 * Keeps a string-to-string table read from a binary file. WriteBinary fills it from the rows of
 * the "common" sheet returned by XmlDataUtility.GetMSORows, taking each row's first cell as the
 * key and its second as the value. It writes a count followed by key/value pairs, which ReadBinary
 * reads back.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using sdolib;

public class OtherTableReader : Singleton<OtherTableReader>, TableInterface
{
    private Dictionary<string, string> m_Datas;
    public OtherTableReader()
    {
        m_Datas = new Dictionary<string, string>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/other.bin";
    }

    public Dictionary<string, string> datas
    {
        get
        {
            return m_Datas;
        }
    }

    /// <summary>
    /// An unknown key returns the key itself while the game is playing, and an empty string
    /// otherwise.
    /// </summary>
    public string GetItem(string key)
    {
        if (!m_Datas.ContainsKey(key))
            return global::UnityEngine.Application.isPlaying ? key : string.Empty;

        return m_Datas[key];
    }

    public bool HasItem(string key)
    {
        return m_Datas.ContainsKey(key);
    }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility binReader = new XmlDataUtility();

        BinaryReader br = binReader.BeginReaderBinary(GetBinPath());

        // A file that cannot be opened leaves the table empty.
        if (br == null)
            return;

        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            string str01 = br.ReadString();
            string str02 = br.ReadString();
            // A repeated key keeps its first value.
            if (!m_Datas.ContainsKey(str01))
			{
                m_Datas.Add(str01, str02);
			}
        }

        binReader.End();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {

        Dictionary<string, string> Stringsdic = new Dictionary<string, string>();

        XmlDataUtility binReader = new XmlDataUtility();
        XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile, true);

        XmlNodeList rows = XmlDataUtility.GetMSORows(doc, "common");
		WriteXmlns(rows, ref Stringsdic);

		binReader.bw.Write(Stringsdic.Count);
		foreach (KeyValuePair<string,string> Sd in Stringsdic)
		{
			binReader.bw.Write(Sd.Key);
			binReader.bw.Write(Sd.Value);
		}
        binReader.End();
	}

	private static void WriteXmlns(XmlNodeList rows, ref Dictionary<string,string> stringDic)
	{
		if (rows.Count > 0)
		{
			// Row 0 is skipped, so reading starts at row 1.
			for (int n = 1; n < rows.Count; n++)
			{
				XmlNode _node = rows.Item(n);
				XmlNodeList cells = ((XmlElement)_node).GetElementsByTagName("Cell");

				XmlElement _key = (XmlElement)cells.Item(0);

				string strKey = _key.InnerText.Trim();
                // Rows whose first cell is blank are skipped.
                if (string.IsNullOrEmpty(strKey))
                    continue;

                // A duplicate key is logged as an error, and its later value is dropped.
                if (stringDic.ContainsKey(strKey))
                {
                    DebugerLog.LogError("strings唯一性测试失败============请马上修正==========：" + strKey);
                }
				else
				{
					XmlElement _value = (XmlElement)cells.Item(1);
					string strValue = string.Empty;
					// A row with no second cell maps its key to an empty string.
					if (_value != null)
						strValue = _value.InnerText;

					Util.TryAddValue(stringDic, strKey, strValue);
				}
			}
		}
	}
}
