/*
 * Maps item ids to a display name and a transfer value. The table is read from a binary file at
 * construction, and the tool-side WriteBinary builds that file from an XML RECORDS list. Each row
 * is an Int32 id, a string and an Int32, and the writer and ReadGain must keep that order. Names
 * go through the localization reader while writing, so the binary holds the looked-up text rather
 * than the key.
 */
using sdolib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using UnityEngine;

//<RECORDS ItemID="551060011" Name="Def700C001"  Transfer="1" />

public class TransferTable : Singleton<TransferTable>, TableInterface
{
    public class TInfo
    {
        public int ItemID;
        public string Name;
        public int Transfer;
    }
    Dictionary<Int32, TInfo> m_datas = new Dictionary<Int32, TInfo>();

    public TransferTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public Dictionary<Int32, TInfo> datas { get { return m_datas; } }
    public string GetBinPath()
    {
        return "Table/itemSpecial.bin";
    }
    public void ReadBinary()
    {
        XmlDataUtility xu = new XmlDataUtility();
        System.IO.BinaryReader br = xu.BeginReaderBinary(GetBinPath());
        if (null == br)
        {
            return;
        }
        Int32 count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo item = new TInfo();
            ReadGain(br, ref item);
            // A repeated ItemID keeps the first row read and drops the others.
            if (!m_datas.ContainsKey(item.ItemID))
            {
                m_datas.Add(item.ItemID, item);
            }
        }

        xu.End();
    }

    /// <summary>
    /// The layout must match WriteBinary: an Int32 ItemID, a length-prefixed Name, then an Int32
    /// Transfer.
    /// </summary>
    static public void ReadGain(System.IO.BinaryReader br, ref TInfo row)
    {
        row.ItemID = br.ReadInt32();
        row.Name = br.ReadString();
        row.Transfer = br.ReadInt32();
    }

    static public void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();

        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("/root/RECORDS");
        XmlNodeList nodeList = root.ChildNodes;
        xu.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList)
        {
            Int32 itemID = Int32.Parse(element.GetAttribute("ItemID"));
            xu.bw.Write(itemID);
            // The Name attribute is a localization key, and the text it maps to is what gets
            // stored.
            string Name = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("Name"));
            xu.bw.Write(Name);
            Int32 Transfer = Int32.Parse(element.GetAttribute("Transfer"));
            xu.bw.Write(Transfer);
        }

        xu.End();
    }
}
