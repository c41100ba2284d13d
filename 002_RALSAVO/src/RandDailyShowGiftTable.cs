/*
 * Groups item ids by a type number, read from a binary table of (type, item) pairs that
 * WriteBinary builds from the prizeShow node of an XML file. Callers ask for the items of one type
 * through GetListForType, which hands back the stored list itself, or null for an unknown type.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class RandDailyShowGiftTable : Singleton<RandDailyShowGiftTable>, TableInterface
{
    /// <summary>
    /// Serves only as a temporary row while reading; the stored data keeps just the item ids per
    /// type.
    /// </summary>
    public class RadnInfo
    {
        public uint Type;
        public uint item;
    }

    private Dictionary<uint, List<uint>> m_DatasList = new Dictionary<uint, List<uint>>();

    public RandDailyShowGiftTable()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/raffle.bin";
    }
    
    public List<uint> GetListForType(uint Type) 
    {
        if (m_DatasList.ContainsKey(Type)) 
        {
            return m_DatasList[Type];
        }
        return null;
    }

    public void ReadBinary()
    {
        m_DatasList.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i) {
            RandDailyShowGiftTable.RadnInfo info = new RandDailyShowGiftTable.RadnInfo();
            ReadItem(br, ref info);
            // Rows of one type are appended in file order; for example the pairs (1,10), (2,20),
            // (1,11) give type 1 the list [10, 11].
            if (m_DatasList.ContainsKey(info.Type))
            {
                m_DatasList[info.Type].Add(info.item);
            }
            else 
            {
                List<uint> vec = new List<uint>();
                vec.Add(info.item);
                m_DatasList.Add(info.Type, vec);
            }
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref RandDailyShowGiftTable.RadnInfo row)
    {
        row.Type = br.ReadUInt32();
        row.item = br.ReadUInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode rec = doc.SelectSingleNode("root/prizeShow");
        XmlNodeList rowList = rec.ChildNodes;
        writer.bw.Write(rowList.Count);
        foreach (XmlElement ele in rowList)
        {
            writer.bw.Write(uint.Parse(ele.GetAttribute("Type")));
            // Items is parsed as a single unsigned number, so each XML element contributes exactly
            // one item.
            writer.bw.Write(uint.Parse(ele.GetAttribute("Items")));
        }
        writer.End();
    }
}
