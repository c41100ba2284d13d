/*
 * Loads rule-description text grouped by key, each entry a list of formatted lines with text, font
 * size, color, alignment and vertical spacing. WriteBinary reads spreadsheet rows: a row with a
 * key starts a new group, and following rows without one add lines to it. It collects everything
 * as strings in TempInfo and parses numbers only while writing. The binary holds a group count,
 * then for each group its key, line count and five fields per line, which ReadBinary turns into
 * TInfo with a Color and a UIWidget.Pivot.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using sdolib;
using System.Collections.Generic;

public class RuleDescReader : Singleton<RuleDescReader>,TableInterface
{
    public class TInfo
    {
        public string desc;
        public int iFontSize;
        public Color color;
        public UIWidget.Pivot align;
        public int iSpaceY;         
    }

    private Dictionary<string, List<TInfo>> m_Datas = new Dictionary<string, List<TInfo>>();

    public RuleDescReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/RuleDesc.bin";
    }

    public Dictionary<string, List<TInfo>> datas{get{return m_Datas; } }

    /// <summary>
    /// Returns null for an unknown key.
    /// </summary>
    public List<TInfo> GetItem(string key)
    {

        if(!m_Datas.ContainsKey(key))
            return null;
        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        // If BeginReaderBinary returns null, the table stays empty and nothing is thrown.
        if (null == br) return ;
        int recordCount = br.ReadInt32();
        for(int i = 0; i < recordCount; ++i )
        {
            string key = br.ReadString();
            List < TInfo > list = new List<TInfo>();
            // Add throws on a repeated key. The writer already drops repeated keys, so a table it
            // produced loads without that error.
            m_Datas.Add( key, list ) ;
            int subCount = br.ReadInt32();
            for (int j = 0; j < subCount; ++j)
            {
                TInfo row = new TInfo();
                row.desc = br.ReadString();
                row.iFontSize = br.ReadInt32();
                // The color was written as a signed int from an eight-digit hex value. Casting
                // back to uint restores the bit pattern, so -16776961 becomes 0xFF0000FF.
                row.color = GameUtils.IntToColor((uint)br.ReadInt32());
                // The stored number is the pivot value chosen by the writer: 0 for left, 4 for
                // center and 2 for right.
                row.align = (UIWidget.Pivot)br.ReadInt32();
                row.iSpaceY = br.ReadInt32();
                list.Add(row);
            }
        }

        reader.End();

	}

	public static void WriteBinary(string strRoot, string strFile)
	{
        XmlDataUtility writer = new XmlDataUtility();
        
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNodeList nodes = XmlDataUtility.GetMSORows(doc, "common");
        // Groups are kept as strings until every row is gathered, so a bad number fails in the
        // write loop below rather than while rows are read.
        Dictionary<string, List<TempInfo>> datas = new Dictionary<string, List<TempInfo>>(); 
        // tkey and value carry the current group across rows, and a row without a key appends to
        // whatever value holds.
        string tkey = string.Empty;
        List<TempInfo> value = null;

        if (0 < nodes.Count)
        {
            //第0行表头略过
            for (int i = 1; i < nodes.Count; ++i) 
            {
                XmlNode row = nodes.Item(i);
                XmlNodeList list = ((XmlElement)row).GetElementsByTagName("Cell");
                int count = 0;

                // A first cell without ss:Index or with ss:Index 1 is the key column; with another
                // ss:Index the key is absent and that cell is already the description.
                XmlElement key = (XmlElement)list.Item(count);
                string rowIndex = key.GetAttribute("ss:Index");
                if (rowIndex == string.Empty || rowIndex == "1")
                {
                    count++;
                }
                if ( rowIndex == string.Empty  || rowIndex == "1" )
                {

                    if (!string.IsNullOrEmpty(key.InnerText))
                    {
                        // A repeated key logs an error and skips that row. value still refers to
                        // the earlier group, so keyless rows that follow join that group.
                        if (datas.ContainsKey(key.InnerText))
                        {
                            DebugerLog.LogError("RuleDesc唯一性测试失败============请马上修正==========："+key.InnerText);
                            continue;
                        }
                        else 
                        {
                            tkey = key.InnerText;
                            if (!datas.ContainsKey(tkey))
                            {
                                value = new List<TempInfo>();
                                datas.Add(tkey, value);
                            }
                        }
                    }
                    
                }
                // Rows before the first key have no group and are dropped.
                if( value == null ) continue ;

                XmlElement desc = (XmlElement)list.Item(count++);
                // A row with no description is dropped, even if it has font or color cells.
                if(  string.IsNullOrEmpty( desc.InnerText ) ) continue ;

                TempInfo info = new TempInfo();
                info.desc = Singleton<LocalizationReader>.instance.GetItem(desc.InnerText);
                // An empty translation falls back to the raw cell text so the line is not blank.
                if (info.desc == string.Empty)
                {
                    DebugerLog.LogWarning("没有翻译的：key = " + desc.InnerText + "value = " + desc.InnerText);
                    info.desc = desc.InnerText;
                }

                // The remaining cells are taken by position. In a row with fewer cells, Item
                // returns null and the InnerText access throws.
                XmlElement iFontSize = (XmlElement)list.Item(count++);
                info.iFontSize = iFontSize.InnerText;

                XmlElement color = (XmlElement)list.Item(count++);
                info.color = color.InnerText;

                XmlElement align = (XmlElement)list.Item(count++);
                info.align = align.InnerText;

                XmlElement iSpaceY = (XmlElement)list.Item(count++);
                info.iSpaceY = iSpaceY.InnerText;
                value.Add(info);
            }
        }
        writer.bw.Write(datas.Count);
        foreach (KeyValuePair<string, List<TempInfo>> kvp in datas)
        {
            writer.bw.Write(kvp.Key);
            writer.bw.Write(kvp.Value.Count);
            for (int i = 0; i < kvp.Value.Count; ++i)
            {
                TempInfo info = kvp.Value[i];
                writer.bw.Write(info.desc);
                writer.bw.Write(int.Parse(info.iFontSize));
                // Color is parsed as hex, so "FF0000FF" becomes -16776961 because the top bit sets
                // the sign.
                writer.bw.Write(System.Convert.ToInt32(info.color,16));
                if (info.align == "left")
                {
                    writer.bw.Write(0);
                }
                else if (info.align == "center")
                {
                    writer.bw.Write(4);
                }
                else if (info.align == "right")
                {
                    writer.bw.Write(2);
                }
                else 
                {
                    // An unknown alignment is written as left, so the following fields keep
                    // their place and the reader stays in step.
                    DebugerLog.LogError("align error");
                    writer.bw.Write(0);
                }
                writer.bw.Write(int.Parse(info.iSpaceY));
            }
        }
        writer.End();
    }


    public class TempInfo
    {
        public string desc;
        public string iFontSize;
        public string color;
        public string align;
        public string iSpaceY;
    }
}
