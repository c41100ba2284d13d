/*
 * Maps a key string to a list of action strings and a list of description strings, loaded from a
 * binary table that WriteBinary builds out of a spreadsheet exported as XML. The binary holds an
 * entry count, then per entry the key, an action count with its strings and a description count
 * with its strings, read back in that order by ReadBinary and ReadInfo. The constructor loads the
 * table and registers with ReaderManger so it can be reloaded in place. While writing, a row with
 * a key cell opens a new group and the rows after it without a key add to that group.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Xml;

public class PetInteractiveReader : Singleton<PetInteractiveReader>, TableInterface
{
    public class TInfo
    {
        public List<string> activeArr;
        public List<string> descArr;
    }
    private Dictionary<string, TInfo> m_Datas = new Dictionary<string, TInfo>();

    public PetInteractiveReader()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/PetInteractive.bin";
    }

    public Dictionary<string, TInfo> datas
    {
        get { return m_Datas; }
    }
    public TInfo GetItem(string key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
    /// <summary>
    /// Expects both lists on info to exist already; ReadBinary creates them just before calling.
    /// </summary>
    public static void ReadInfo(BinaryReader br, ref TInfo info)
    {
        int countAction = br.ReadInt32();
        for (int flag = 0; flag < countAction; flag++)
        {
            info.activeArr.Add(br.ReadString());
        }

        int countDesc = br.ReadInt32();
        for (int flag = 0; flag < countDesc; flag++)
        {
            info.descArr.Add(br.ReadString());
        }
    }
    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        if (br == null)
        {
            return;
        }
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            string name = br.ReadString();
            TInfo info = new TInfo();
            info.activeArr = new List<string>();
            info.descArr = new List<string>();
            ReadInfo(br, ref info);
            // Add throws on a repeated name, so each key may appear once in the binary;
            // WriteBinary keeps that rule because it writes from a dictionary.
            m_Datas.Add(name, info);
        }
        reader.End();
    }

    public class TempInfo
    {
        public List<string> petaction;
        public List<string> petdesc;
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNodeList rowList = XmlDataUtility.GetMSORows(doc, "avatarid");
        
        // allRow collects groups by key, while nowCluster and tempinfo track the group that later
        // keyless rows append to.
        Dictionary<string, TempInfo> allRow = new Dictionary<string, TempInfo>(); 
        string nowCluster = string.Empty;
        TempInfo tempinfo = null;
        if (rowList.Count > 0)
        {
            // Starts at 1, so the first row returned by GetMSORows is never read as data.
            for (int i = 1; i < rowList.Count; i++)
            {
                XmlNode rowNode = rowList.Item(i);
                XmlNodeList cellList = ((XmlElement)rowNode).GetElementsByTagName("Cell");

                int cellIndex = 0; 
                
                //阅读规则描述
                XmlElement key = (XmlElement)cellList.Item(cellIndex);
                // A first cell with no ss:Index or an ss:Index of "1" holds the row key, so the
                // cell pointer moves past it.
                string index = key.GetAttribute("ss:Index");
                if (index == string.Empty || index == "1")
                {
                    cellIndex++;
                }

                if (index == string.Empty || index == "1")
                {
                    if (!string.IsNullOrEmpty(key.InnerText))
                    {
                        // A repeated key is logged and the whole row is skipped, so its action and
                        // description are not merged into the earlier group.
                        if (allRow.ContainsKey(key.InnerText))
                        {
                            sdolib.DebugerLog.LogError("RuleDesc唯一性测试失败============请马上修正==========："+key.InnerText);
                            continue;
                        }

                        nowCluster = key.InnerText;
                        if (!allRow.ContainsKey(nowCluster))
                        {
                            tempinfo = new TempInfo();
                            tempinfo.petaction = new List<string>();
                            tempinfo.petdesc = new List<string>();
                            allRow.Add(nowCluster, tempinfo);
                        }
                    }
                }

               
                // Rows before the first keyed row have no group to join and are skipped.
                if (tempinfo == null)
                {
                    continue;
                }

                // If this cell has no ss:Index it is the action cell; a cell carrying ss:Index has
                // jumped past an empty action column and is used directly as the description.
                XmlElement ac = (XmlElement)cellList.Item(cellIndex);
                index = ac.GetAttribute("ss:Index");
                if (index == string.Empty)
                {
                    cellIndex++;
                    // An empty action cell skips the row entirely, so no description is recorded
                    // for it either.
                    if (string.IsNullOrEmpty(ac.InnerText))
                    {
                        continue;
                    }

                    //article 
                    string theerr = ac.InnerText;
                    if (theerr == string.Empty)
                    {
                        sdolib.DebugerLog.LogWarning("没有翻译的：key = " + ac.InnerText + "value = " + ac.InnerText);
                        theerr = ac.InnerText;
                    }
                    // Several actions in one cell are separated by '|'; for example "wave|jump"
                    // adds two entries to petaction.
                    string[] articles = theerr.Split('|');
                    foreach (string article in articles)
                    {
                        tempinfo.petaction.Add(article);
                    }
                    // Post-increment reads the cell at the current index and then advances;
                    // XmlNodeList.Item returns null past the end, which the check below turns into
                    // an empty description.
                    ac = (XmlElement)cellList.Item(cellIndex++);
                }

                //acti tooltip
                string desc = ac != null ? ac.InnerText : string.Empty;
                if (desc == string.Empty)
                {
                    sdolib.DebugerLog.LogWarning("没有翻译的：key = "+ desc + "value = " + desc);
                }
                // One description is added per accepted row, even when empty, while a row may add
                // several actions, so the two lists can differ in length.
                tempinfo.petdesc.Add(desc);
            }
        }

        writer.bw.Write(allRow.Count);
        foreach (KeyValuePair<string, TempInfo> pair in allRow)
        {
            // Key first, then actions, then descriptions, each list prefixed by its count as a
            // four-byte int; strings use the length-prefixed form that BinaryReader.ReadString
            // expects.
            writer.bw.Write(pair.Key);   
            writer.bw.Write(pair.Value.petaction.Count);

            for (int i = 0; i < pair.Value.petaction.Count; i++)
            {
                string str = pair.Value.petaction[i];
                writer.bw.Write(str);
            }

            writer.bw.Write(pair.Value.petdesc.Count);
            for (int i = 0; i < pair.Value.petdesc.Count; i++)
            {
                string str = pair.Value.petdesc[i];
                writer.bw.Write(str);
            }
        }
        writer.End();
    }

}
