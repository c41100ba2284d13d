/*
 * Loads theme-activity rows from a binary table into a dictionary keyed by item id, and on the
 * tool side turns XML sources into that binary form. Construction reads the file at once, so the
 * singleton's data is ready on first use, and ReadBinary can be called again to rebuild it. The
 * byte layout written by WriteLeftPart must match ReadLeftPart field for field, because the reader
 * has no tags and relies on order alone. WriteRightPart writes a second table with its own layout,
 * which ReadBinary here does not read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

/*
ThemeActivity
ItemId
NameColor
Background
Detail
*/
public class ThemeActivityTable : Singleton<ThemeActivityTable>, TableInterface
{
    public class TInfo
    {
        public UInt32 itemId;
        public string nameColor;
        public string background;
        public string detail;
    }

    /// <summary>
    /// Keyed by itemId. When the binary holds the same id twice, ReadBinary keeps the first row and
    /// drops the later ones.
    /// </summary>
    Dictionary<UInt32, TInfo> m_Datas = new Dictionary<UInt32, TInfo>();

    public Dictionary<UInt32, TInfo> datas { get { return m_Datas; } }

    public ThemeActivityTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public TInfo GetItem(UInt32 key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[key];
    }
    public string GetBinPath()
    {
        return "Table/ThemeActivity.bin";
    }
    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xu = new XmlDataUtility();
        System.IO.BinaryReader br = xu.BeginReaderBinary(GetBinPath());

        // If the binary could not be opened, the table stays empty after the Clear above and
        // GetItem returns null for every key.
        if (null == br)
        {
            return;
        }

        // The file starts with an Int32 row count, followed by that many rows in ReadLeftPart's
        // layout.
        Int32 count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo item = new TInfo();
            ReadLeftPart(br, ref item);
            if (!m_Datas.ContainsKey(item.itemId))
            {
                m_Datas.Add(item.itemId, item);
            }
        }

        xu.End();
    }

    static public void ReadLeftPart(System.IO.BinaryReader br, ref TInfo row)
    {
        // Read order is a UInt32 id, then three length-prefixed strings. Any change here must be
        // mirrored in WriteLeftPart.
        row.itemId = br.ReadUInt32();
        row.nameColor = br.ReadString();
        row.background = br.ReadString();
        row.detail = br.ReadString();
    }

    static public void WriteBinary(string strRoot, string strFile)
    {
        // Each part opens its own writer through BeginWriteBinary with a different table name, so
        // the two outputs are written separately.
        WriteLeftPart(strRoot, strFile);
        WriteRightPart(strRoot, strFile);
    }
    // 写常规表格
    static public void WriteLeftPart(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();
        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, "Table/ThemeActivity");
        XmlNode root = doc.SelectSingleNode("root/ThemeActivity");
        XmlNodeList nodeList = root.ChildNodes;
        xu.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList)
        {
            UInt32 itemId = UInt32.Parse(element.GetAttribute("ItemId"));
            xu.bw.Write(itemId);
            string NameColor = element.GetAttribute("NameColor");
            xu.bw.Write(NameColor);
            string Background = element.GetAttribute("Background");
            xu.bw.Write(Background);
            string Detail = element.GetAttribute("Detail");
            xu.bw.Write(Detail);
        }

        xu.End();
    }

    // 写特殊表格
    static public void WriteRightPart(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();
        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, "Table/ThemeActivitySever");
        XmlNode root = doc.SelectSingleNode("root/ThemeActivitySever");
        XmlNodeList nodeList = root.ChildNodes;
        // Each server row is a UInt32 Id, an Int32 Condition, then an Int32 prize count followed
        // by that many UInt32 ids.
        xu.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList)
        {
            UInt32 ID = UInt32.Parse(element.GetAttribute("Id"));
            xu.bw.Write(ID);
            int Condition = int.Parse(element.GetAttribute("Condition"));
            xu.bw.Write(Condition);
            string Prize = element.GetAttribute("Prize");
            // Prize lists ids joined by '-'. For example, "3001-3002" writes a count of 2, then
            // 3001 and 3002. An empty Prize splits into one empty string, which UInt32.Parse
            // rejects with a FormatException.
            string[] prizeIds = Prize.Split('-');
            xu.bw.Write(prizeIds.Length);

            for (int i = 0; i < prizeIds.Length; i++)
            {
                xu.bw.Write(UInt32.Parse(prizeIds[i]));
            }
        }

        xu.End();
    }

}
