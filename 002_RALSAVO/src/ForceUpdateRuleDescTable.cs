/*
 * Builds and loads a table of styled description lines grouped under a string key. WriteBinary
 * runs from an editor menu and scans the rows of the "common" sheet of a spreadsheet XML. It
 * gathers each key's rows as raw strings in TempInfo, then writes them with font size, hex colour,
 * alignment and spacing turned into ints. ReadBinary, called by the constructor before
 * registration with ReaderManger, reads that layout back into TInfo lists in m_Datas, which
 * GetItem and datas expose.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using UnityEngine;
using sdolib;

/// <summary>
/// 通用描述表
/// </summary>
public class ForceUpdateRuleDescTable : Singleton<ForceUpdateRuleDescTable>, TableInterface
{
    /// <summary>
    /// One display line as read from the binary: localized text, font size, colour, pivot and
    /// vertical spacing.
    /// </summary>
    public class TInfo
    {
        public string desc;
        public int iFontSize;
        public Color color;
        public UIWidget.Pivot align;

        public int iSpaceY;
    }

    /// <summary>
    /// Holds a spreadsheet row's cells as unparsed strings during WriteBinary; they are converted
    /// only when written, so a bad number fails at that point.
    /// </summary>
    public class TempInfo
    {
        public string desc;
        public string iFontSize;
        public string color;
        public string align;
        public string iSpaceY;
    }
    Dictionary<string, List<TInfo> > m_Datas = new Dictionary<string, List<TInfo>>();

    public Dictionary<string, List<TInfo>> datas
    {
        get { return m_Datas; }
    }

    /// <summary>
    /// 构造函数负责读取二进制表格
    /// </summary>
    public ForceUpdateRuleDescTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/VersionDesc.bin";
    }

    #region 相关接口
    /// <summary>
    /// Returns the list of lines for key, or null when the key is absent, so callers must check for
    /// null before iterating.
    /// </summary>
    public List<TInfo> GetItem(string key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
    #endregion

    #region 二进制数据读取
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility Helper = new XmlDataUtility();
        System.IO.BinaryReader br = Helper.BeginReaderBinary(GetBinPath());
        // If the helper gives no reader, the method returns with m_Datas already cleared, so the
        // table is left empty rather than holding old data.
        if(br == null)   return;

        int keyCount = br.ReadInt32();
        for (int i = 0; i < keyCount; i++)
        {
            string sKey = br.ReadString();
            List<TInfo> listDesc = new List<TInfo>();
            // The list is added to the dictionary before it is filled; a repeated key in the
            // binary makes Dictionary.Add throw.
            m_Datas.Add(sKey, listDesc);

            int count = br.ReadInt32();
            for (int j = 0; j < count; j++)
            {
                TInfo row = new TInfo();
                row.desc = br.ReadString();
                row.iFontSize = br.ReadInt32();
                // The colour was written as a signed int parsed from hex, so casting back to uint
                // keeps the bit pattern: "FFFFFFFF" is written as -1 and read here as 4294967295.
                row.color = GameUtils.IntToColor((uint)br.ReadInt32());
                row.align = (UIWidget.Pivot)br.ReadInt32();
                row.iSpaceY = br.ReadInt32();

                listDesc.Add(row);
            }
        }
        Helper.End();
    }
    #endregion

    //编辑器转换函数，不能在Start里面调用
    //在菜单栏调用
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility Helper = new XmlDataUtility();
        XmlDocument xml_table = Helper.BeginWriteBinary(strRoot, strFile, true);
    
        XmlNodeList Elements = XmlDataUtility.GetMSORows(xml_table, "common");

        Dictionary<string, List<TempInfo>> dic = new Dictionary<string, List<TempInfo>>();
        if (Elements.Count > 0)
        {
            string sKey = string.Empty;
            List<TempInfo> listTemp = null;
            // The loop starts at index 1, so the first row returned by GetMSORows is never read.
            for (int i = 1; i < Elements.Count; i++)
            {
                // -- Add Context --
                XmlNode sheetrow = Elements.Item(i);
                XmlNodeList cells = ((XmlElement)sheetrow).GetElementsByTagName("Cell");
                int nextcell = 0;
                XmlElement cell = (XmlElement)cells.Item(nextcell);
                string Index = cell.GetAttribute("ss:Index");

                // With no ss:Index or an ss:Index of 1 the first cell holds the key, so the
                // description starts at the second cell; any other index means the key column was
                // left blank and the row continues the previous key.
                if (Index == string.Empty || Index == "1")
                    nextcell++;

                // A first cell that is present but empty keeps the current key, so that row is
                // still added to the previous key's list.
                if (Index == string.Empty || Index == "1")
                {
                    // New Line, Clear Data Type
                    if (!string.IsNullOrEmpty(cell.InnerText))
                    {
                        // A key already seen logs an error and the whole row is skipped.
                        if (dic.ContainsKey(cell.InnerText))
                        {
                            DebugerLog.LogError("RuleDesc唯一性测试失败============请马上修正==========：" + cell.InnerText);
                            continue;
                        }

                        sKey = cell.InnerText;
                        if (!dic.ContainsKey(sKey))
                        {
                            listTemp = new List<TempInfo>();
                            dic.Add(sKey, listTemp);
                        }
                            
                    }
                }
                // Rows that come before the first key have no list to join and are dropped.
                if (listTemp == null)
                    continue;

                // nextcell is 1 for a key row and 0 for a continuation row, so cell2 is always the
                // description cell; an empty description skips the row.
                XmlElement cell2 = (XmlElement)cells.Item(nextcell++);

                //xx字段，如果内容为空则跳过该行
                if (string.IsNullOrEmpty(cell2.InnerText))
                {
                    continue;
                }

                TempInfo tempInfo = new TempInfo();

                // The description cell holds a localization key; when LocalizationReader returns
                // an empty string, the raw key text is kept and a warning is logged.
                tempInfo.desc = Singleton<LocalizationReader>.instance.GetItem(cell2.InnerText);
                if (tempInfo.desc == string.Empty)
                {
                    DebugerLog.LogWarning("没有翻译的：key = " + cell2.InnerText + "value = " + cell2.InnerText);
                    tempInfo.desc = cell2.InnerText;
                }

                XmlElement cell3 = (XmlElement)cells.Item(nextcell++);
                tempInfo.iFontSize = cell3.InnerText;
                XmlElement cell4 = (XmlElement)cells.Item(nextcell++);
                tempInfo.color = cell4.InnerText;
                XmlElement cell5 = (XmlElement)cells.Item(nextcell++);
                tempInfo.align = cell5.InnerText;
                XmlElement cell6 = (XmlElement)cells.Item(nextcell++);
                tempInfo.iSpaceY = cell6.InnerText;

                listTemp.Add(tempInfo);
            }
        }

        // Layout per key: the key string, a line count, then for each line the text, font size,
        // colour, pivot code and spacing. ReadBinary must read these in the same order.
        Helper.bw.Write(dic.Count);

        foreach (KeyValuePair<string, List<TempInfo>> pair in dic)
        {
            Helper.bw.Write(pair.Key);
            Helper.bw.Write(pair.Value.Count);
            for (int i = 0; i < pair.Value.Count; i++)
            {
                TempInfo item = pair.Value[i]; 

                Helper.bw.Write(item.desc);
                Helper.bw.Write(int.Parse(item.iFontSize));
                // Colour is parsed in base 16, so "FF0000FF" becomes the int with bits 0xFF0000FF.
                // The alignment text below maps left to 0, center to 4 and right to 2, values that
                // ReadBinary casts to UIWidget.Pivot.
                Helper.bw.Write(Convert.ToInt32(item.color, 16));

                if (item.align == "left")
                    Helper.bw.Write(0);
                else if (item.align == "center")
                    Helper.bw.Write(4);
                else if (item.align == "right")
                    Helper.bw.Write(2);
                else
                {
                    // An unknown alignment is written as left so the following fields stay aligned.
                    DebugerLog.LogError("align error");
                    Helper.bw.Write(0);
                }

                // int.Parse throws on an empty or non-numeric spacing cell, which stops the
                // conversion before Helper.End runs.
                Helper.bw.Write(int.Parse(item.iSpaceY));
            }
        }

        Helper.End();
    }
}
