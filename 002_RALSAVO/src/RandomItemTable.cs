/*
 * Loads a flat list of distinct item ids from a binary table that WriteBinary produces from the
 * RECORDS node of an XML export, one unsigned id per row. RandomItemVO is a separate plain holder
 * for an item id, quantity and rarity.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class RandomItemVO
{
    public uint ItemId;

    public uint Num;

    public int Rarity;
}

public class RandomItemTable : Singleton<RandomItemTable>, TableInterface {

    public List<uint> u_Datas = new List<uint>();
    public RandomItemTable()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/randomItem.bin";
    }

    public void ReadBinary()
    {
        u_Datas.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            uint id = 0;
            ReadItem(br, ref id);
            // Duplicate ids are dropped, keeping first-seen order; List.Contains scans the whole
            // list, so load time grows with the square of the row count.
            if (!u_Datas.Contains(id)) 
            {
                u_Datas.Add(id);
            }
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref uint row)
    {
        row = br.ReadUInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode rec = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList rowList = rec.ChildNodes;
        writer.bw.Write(rowList.Count);
        foreach (XmlElement ele in rowList)
        {
            writer.bw.Write(uint.Parse(ele.GetAttribute("ItemID")));
        }
        writer.End();
    }


}
