/*
 * Loads a face animation table (id, name, preload flag) from a binary file and exports it from an
 * XML RECORDS list. The binary holds a row count followed by rows in the order WriteBinary writes
 * them and ReadItem reads them. After each reload OnChanged is invoked so listeners can react; the
 * first load runs inside the constructor, before anyone can subscribe, so it never raises the
 * event.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

public class FaceAnimMaleReader : Singleton<FaceAnimMaleReader>, TableInterface
{
    /// <summary>
    /// 数据发生变化时事件监听
    /// </summary>
    public Action OnChanged;

    public struct TKey
    {
        public int id;
        public TKey(int _id)
        {
            id = _id;
        }
    }

    public class TInfo
    {
        public TKey key;
        public string name = string.Empty;
        public bool preload;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public FaceAnimMaleReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/faceanim_b.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public FaceAnimMaleReader.TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    public void ReadBinary()
    {
        // Clearing before reading makes a reload replace the table; a repeated id makes
        // Dictionary.Add throw partway through.
        m_Datas.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
        int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(reader, ref row);
            m_Datas.Add(row.key, row);
        }
        xmldata.End();

        if (OnChanged != null)
        {
            OnChanged();
        }
    }
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.preload = br.ReadBoolean();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot, strFile, true);
        XmlNode records = xmlDoc.SelectSingleNode("RECORDS");
        XmlNodeList nodeList = records.ChildNodes;

        // Non-element children such as comments or whitespace are filtered out first, so the
        // written count equals the number of rows written.
        List<XmlElement> rows = new List<XmlElement>();

        foreach (var node in nodeList)
        {
            XmlElement xl = node as XmlElement;
            if (xl == null)
            {
                continue;
            }
            rows.Add(xl);
        }

        xmldata.bw.Write(rows.Count);
        foreach (XmlElement xl in rows)
        {
            xmldata.bw.Write(uint.Parse(xl.GetAttribute("id")));
            xmldata.bw.Write(xl.GetAttribute("name"));
            // preload is true when the attribute has any non-empty value, so preload="0" also
            // writes true; only a missing or empty attribute gives false.
            xmldata.bw.Write(string.Empty != xl.GetAttribute("preload"));
        }

        xmldata.End();
    }

}
