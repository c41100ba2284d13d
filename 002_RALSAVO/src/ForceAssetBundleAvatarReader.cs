/*
 * Loads two separate lists from one binary file, avatar item ids and file names, and exports them
 * from two spreadsheet-style tables in an XML document. Each section is a count followed by its
 * values, and the two counts can differ, so the lists are not paired by index here. Both lists are
 * cleared before each load and stay empty if no reader is returned.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using sdolib;
public class ForceAssetBundleAvatarReader : Singleton<ForceAssetBundleAvatarReader>, TableInterface
{
    public ForceAssetBundleAvatarReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return @"Table/ForceAssetBundleAvatar.bin";
    }

    public List<uint> itemIds
    {
        get { return m_ItemIds; }
    }
    public List<string> itemPaths
    {
        get { return m_ItemPaths; }
    }

    public void ReadBinary()
    {
        m_ItemIds.Clear();
        m_ItemPaths.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
        if (reader == null) { return; }
        int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            uint itemId = reader.ReadUInt32();
            m_ItemIds.Add(itemId);
        }
        count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            string path = reader.ReadString();
            m_ItemPaths.Add(path);
        }
        xmldata.End();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        List<string> stringDic = new List<string>();
        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot , strFile, true);
        XmlNodeList rows = XmlDataUtility.GetMSORows(xmlDoc, "avatarid");
        WriteXmlns(rows, ref stringDic);
        xmldata.bw.Write(stringDic.Count);
        foreach (var item in stringDic)
        {
            // Empty keys are already skipped by WriteXmlns, so each id here goes to uint.Parse,
            // which throws on a non-numeric cell.
            xmldata.bw.Write(string.Empty == item ? (uint)0 : uint.Parse(item));
        }

        rows = XmlDataUtility.GetMSORows(xmlDoc, "filename");
        stringDic.Clear();
        WriteXmlns(rows, ref stringDic);
        xmldata.bw.Write(stringDic.Count);
        foreach (var item in stringDic)
        {
            xmldata.bw.Write(item);
        }
        xmldata.End();

    }

    /// <summary>
    /// Collects the trimmed text of the first Cell in each row, starting at index 1, so the first
    /// row is never exported. Blank cells are skipped, and a repeated value logs an error and is
    /// kept only once, in first-seen order.
    /// </summary>
    private static void WriteXmlns(XmlNodeList rows, ref List<string> stringDic)
    {
        if (rows.Count > 0)
        {
            for (int i = 1; i < rows.Count; ++i)
            {
                XmlNode row = rows.Item(i);
                XmlNodeList childs = (row as XmlElement).GetElementsByTagName("Cell");
                XmlElement cell = childs.Item(0) as XmlElement;
                string key = cell.InnerText.Trim();
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }
                if (stringDic.Contains(key))
                {
                    DebugerLog.LogError("Export Avatar唯一性测试失败============请马上修正==========：" + key);
                    continue;
                }
                stringDic.Add(key);
            }
        }
    }

    private List<uint> m_ItemIds = new List<uint>();
    private List<string> m_ItemPaths = new List<string>();
};
