/*
 * Loads raffle rows from a binary table and picks the row that applies to a numeric key.
 * WriteBinary turns XML records into the binary layout, and ReadBinary with ReadItem reads it back
 * field by field in the same order: id, date, the '|'-separated Other string, the '-'-separated
 * ItemID pair, then Desc. Every row goes into m_Datas. Only rows whose first item1 value is
 * non-zero also go into m_DatasList, which is the list GetItem searches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

/// <summary>
/// One raffle row. After ReadItem, each item list holds exactly two numbers, or 0,0 when the source
/// string does not have the expected shape.
/// </summary>
public class GodInfoTabel
{
    public uint itemId;
    public string date;
    public List<uint> item1;
    public List<uint> item2;
    public List<uint> item3;
    public List<uint> item4;
    public string Desc;
}
public class GodRaffleTable : Singleton<GodRaffleTable>, TableInterface
{
    private List<GodInfoTabel> m_Datas = new List<GodInfoTabel>();

    /// <summary>
    /// Subset of m_Datas whose item1[0] is non-zero; GetItem searches only this list.
    /// </summary>
    private List<GodInfoTabel> m_DatasList = new List<GodInfoTabel>();

    public GodRaffleTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/godRaffle.bin";
    }

    public List<GodInfoTabel> datas
    {
        get { return m_Datas; }
    }


    /// <summary>
    /// Returns the row with the largest date that does not exceed key, with both parsed as
    /// integers. With rows dated 5, 10 and 20 and key 12, 5 is taken first, 10 then replaces it,
    /// and 20 is skipped, so the row dated 10 comes back. Rows dated 0 or below never match because
    /// tempKeyNum starts at 0. On a tie the first row seen is kept, and null is returned when
    /// nothing qualifies.
    /// </summary>
    public GodInfoTabel GetItem(string key)
    {
        GodInfoTabel result = null;
        int keyNum = Convert.ToInt32(key);
        int tempKeyNum = 0;

        foreach (GodInfoTabel vo in m_DatasList)
        {
            int voKey = Convert.ToInt32(vo.date);
            if (voKey <= keyNum && tempKeyNum < voKey)
            {
                result = vo;
                tempKeyNum = voKey;
            }
        }
        return result;
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        m_DatasList.Clear();

        XmlDataUtility xdu = new XmlDataUtility();

        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            GodInfoTabel row = new GodInfoTabel();
            ReadItem(br, ref row);
            m_Datas.Add(row);
            // ReadItem always gives item1 two entries, so index 0 exists here.
            if (row.item1[0] != 0)
            {
                m_DatasList.Add(row);
            }
        }
        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref GodInfoTabel row)
    {
        row.itemId = br.ReadUInt32();
        row.date = br.ReadString();
        string[] ItemStr = br.ReadString().Split('|');
        string[] items = br.ReadString().Split('-');
        // Anything other than exactly one '-' (two parts) falls back to 0,0.
        if (items.Length != 2)
        {
            List<uint> itemValue = new List<uint>();
            itemValue.Add(0);
            itemValue.Add(0);
            row.item1 = itemValue;
        }
        else
        {
            List<uint> itemValue = new List<uint>();
            itemValue.Add(Convert.ToUInt32(items[0]));
            itemValue.Add(Convert.ToUInt32(items[1]));
            row.item1 = itemValue;
        }
        row.Desc = br.ReadString();

        // Without exactly three '|' parts, item2, item3 and item4 all reference one shared 0,0
        // list, so changing one changes all three. With three parts, each part needs a '-' or
        // indexing [1] throws.
        if (ItemStr.Length != 3)
        {
            List<uint> strValue = new List<uint>();
            strValue.Add(0);
            strValue.Add(0);
            row.item2 = strValue;
            row.item3 = strValue;
            row.item4 = strValue;
        }
        else
        {
            List<uint> item2 = new List<uint>();
            string[] item2Str = ItemStr[0].Split('-');
            item2.Add(Convert.ToUInt32(item2Str[0]));
            item2.Add(Convert.ToUInt32(item2Str[1]));
            row.item2 = item2;

            List<uint> item3 = new List<uint>();
            string[] item3Str = ItemStr[1].Split('-');
            item3.Add(Convert.ToUInt32(item3Str[0]));
            item3.Add(Convert.ToUInt32(item3Str[1]));
            row.item3 = item3;

            List<uint> item4 = new List<uint>();
            string[] item4Str = ItemStr[2].Split('-');
            item4.Add(Convert.ToUInt32(item4Str[0]));
            item4.Add(Convert.ToUInt32(item4Str[1]));
            row.item4 = item4;
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xd = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xn = xd.SelectSingleNode("root/RECORDS");
        XmlNodeList xnl = xn.ChildNodes;

        xdu.bw.Write(xnl.Count);
        foreach (XmlElement ele in xnl)
        {
            // Writes in the order ReadItem expects: GodBox as the id, Date, Other, ItemID, then
            // the localized Desc.
            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("GodBox")));

            xdu.bw.Write(ele.GetAttribute("Date"));

            xdu.bw.Write(ele.GetAttribute("Other"));

            xdu.bw.Write(ele.GetAttribute("ItemID"));
            string desc = ele.GetAttribute("Desc");
            desc = LocalizationActivityReader.instance.GetItem(desc);
            xdu.bw.Write(desc);
        }
        xdu.End();
    }
}
