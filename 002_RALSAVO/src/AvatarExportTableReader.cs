/*
 * Keeps two lists read from one binary file: item ids and file names. WriteBinary fills them from
 * the avatarid and filename columns of a spreadsheet-style XML and writes the id list first;
 * ReadBinary reads them back in the same order. Each column drops blank and repeated cells on its
 * own. As a result the two lists can differ in length, and index i in one need not match index i
 * in the other.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using sdolib;


public class AvatarExportTableReader : Singleton<AvatarExportTableReader>, TableInterface
{
    private List<uint> m_ItemIds = new List<uint>();
    private List<string> m_ItemPaths = new List<string>();
    public AvatarExportTableReader()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/AvatarExport.bin";
    }

    public List<uint> itemIds
    {
        get
        {
            return m_ItemIds;
        }
    }

    public List<string> itemPaths
    {
        get
        {
            return m_ItemPaths;
        }
    }

    public void ReadBinary()
    {
        m_ItemIds.Clear();
        m_ItemPaths.Clear();
        XmlDataUtility util = new XmlDataUtility();
        System.IO.BinaryReader br = util.BeginReaderBinary(this.GetBinPath());

        // A null reader leaves both lists empty.
        if (br == null)
        {
            return;
        }


        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            uint itemId = br.ReadUInt32();
            m_ItemIds.Add(itemId);
        }

        count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            string itemPath = br.ReadString();
            m_ItemPaths.Add(itemPath);
        }

        util.End();

    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        List<string> strs = new List<string>();

        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, true);

        System.Xml.XmlNodeList rows = XmlDataUtility.GetMSORows(xml, "avatarid");

        WriteXmlns(rows, ref strs);

        util.bw.Write(strs.Count);
        foreach (string str in strs)
        {
            // The empty check maps "" to 0, although WriteXmlns already skips blank cells.
            util.bw.Write((uint)(str == string.Empty ? 0 : uint.Parse(str)));
        }

        rows = XmlDataUtility.GetMSORows(xml, "filename");
        strs.Clear();
        WriteXmlns(rows, ref strs);
        util.bw.Write(strs.Count);
        foreach (string str in strs)
        {
            util.bw.Write(str);
        }
        
        util.End();
    }

    static private void WriteXmlns(System.Xml.XmlNodeList rows, ref List<string> stringDic)
    {
        if (rows.Count > 0)
        {
            // The loop starts at 1, so the first row is never read.
            for (int idxNode = 1; idxNode < rows.Count; ++idxNode)
            {
                System.Xml.XmlNode xmlNode = rows.Item(idxNode);
                System.Xml.XmlNodeList nodesCell = ((System.Xml.XmlElement)xmlNode).GetElementsByTagName("Cell");
                System.Xml.XmlElement nodeCell = (System.Xml.XmlElement)nodesCell.Item(0);
                string cellStr = nodeCell.InnerText.Trim();

                if (string.IsNullOrEmpty(cellStr)) continue;

                // A repeated value is logged as an error and left out, so only its first
                // appearance is kept.
                if (stringDic.Contains(cellStr))
                {
                    DebugerLog.LogError("Export Avatar唯一性测试失败============请马上修正==========：" + cellStr);
                }
                else
                {
                    stringDic.Add(cellStr);
                }
            }
        }
    }

}
