/*
 * Loads quiz questions keyed by integer id from a binary table and builds that table from an XML
 * export. Each row carries a type, content text, a list of option strings and one further option
 * data string. ReadItem reads fields in the order WriteBinary writes them; id and type are written
 * as unsigned four-byte values and read back as signed ints of the same size.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Xml;

public class QuestionReader : Singleton<QuestionReader>, TableInterface
{
    public class TInfo
    {
        public int key;
        public int typex;
        public string content = string.Empty;
        /// <summary>
        /// Created here because ReadItem appends to it without creating it.
        /// </summary>
        public List<string> options = new List<string>();
        public string optionData = string.Empty;
    }
    private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
    
    public QuestionReader()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/question.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get { return m_Datas; }
    }
    public TInfo GetItem(int key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo info = new TInfo();
            ReadItem(br, ref info);
            // Add throws if two rows share an id, so question ids must be unique in the source.
            m_Datas.Add(info.key, info);
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();
        row.typex = br.ReadInt32();
        row.content = br.ReadString();
        
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            string option = br.ReadString();
            row.options.Add(option);
        }
        row.optionData = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode rec = doc.SelectSingleNode("questions");
        XmlNodeList rowList = rec.ChildNodes;
        writer.bw.Write(rowList.Count);
        foreach (XmlElement ele in rowList)
        {
            writer.bw.Write(uint.Parse(ele.GetAttribute("ID")));
            writer.bw.Write(uint.Parse(ele.GetAttribute("Type")));
            writer.bw.Write(ele.GetAttribute("Content"));
            string optstring = ele.GetAttribute("OptionalAnswer");
            // Options are '|' separated; "A|B|C" writes a count of 3 followed by the three
            // strings, and an empty attribute still writes one empty option.
            string[] optitems = optstring.Split('|');
            writer.bw.Write(optitems.Length);
            for (int i = 0; i < optitems.Length; i++)
            {
                writer.bw.Write(optitems[i]);
            }
            writer.bw.Write(ele.GetAttribute("Optional_1"));
        }
        writer.End();
    }
    
}
