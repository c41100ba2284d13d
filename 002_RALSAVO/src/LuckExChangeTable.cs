/*
 * Loads raffle score exchange rows and groups them by Type into lists that keep file order. Each
 * row's prize string has the form "id-quantity" and is parsed into an ItemBase at load time.
 * GetListForType hands out a whole group, and WriteBinary copies the XML attributes straight into
 * the binary, leaving the prize string unparsed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using sdolib;
/// <summary>
/// One exchange row; item holds the parsed prize.
/// </summary>
public class ExChangeInfo
{
    public uint Type;
    public uint SubType;
    public uint ID;
    public ItemBase item;
}
//抽奖积分兑换表
public class LuckExChangeTable : Singleton<LuckExChangeTable>, TableInterface
{
    //Datas但是修改为一对多的结构
    private Dictionary<uint, List<ExChangeInfo>>
        m_DatasList = new Dictionary<uint, List<ExChangeInfo>>();


    public LuckExChangeTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/raffleLuckyScore.bin"; ;
    }

    public List<ExChangeInfo> GetListForType(uint Type)
    {
        if (m_DatasList.ContainsKey(Type))
        {
            // Returns the stored list itself, so changes made by the caller change the table.
            return m_DatasList[Type];
        }

        // A Type with no rows gives null, not an empty list.
        return null;
    }

    public void ReadBinary()
    {
        m_DatasList.Clear();

        XmlDataUtility xmlUtil = new XmlDataUtility();
        BinaryReader br = xmlUtil.BeginReaderBinary(GetBinPath());

        int linecount = br.ReadInt32();

        for (int k = 0; k < linecount; k++)
        {
            ExChangeInfo item = new ExChangeInfo();
            ReadItem(br, ref item);
            // New rows are appended, so each group keeps the order the rows had in the file.
            if (m_DatasList.ContainsKey(item.Type))
            {
                m_DatasList[item.Type].Add(item);
            }
            else
            {
                List<ExChangeInfo> NewList = new List<ExChangeInfo>();
                NewList.Add(item);
                m_DatasList.Add(item.Type, NewList);
            }
        }

        xmlUtil.End();
    }

    public static void ReadItem(BinaryReader br, ref ExChangeInfo row)
    {
        row.Type = br.ReadUInt32();
        row.SubType = br.ReadUInt32();
        row.ID = br.ReadUInt32();

        string ValList = br.ReadString();

        row.item = GetItemListTry(ValList);
    }

    /// <summary>
    /// Example: "1001-5" gives nItemID 1001 and nQuantity 5; segments after the second are ignored.
    /// A string without '-' is logged and yields a default ItemBase, while non-numeric parts make
    /// Convert throw.
    /// </summary>
    private static ItemBase GetItemListTry(string val)//解析"-"
    {
        ItemBase billItem = new ItemBase();
        string[] items = val.Split('-');
        if (items.Length < 2)
        {

            DebugerLog.LogError(val);

            return billItem;
        }
        billItem.nItemID = Convert.ToInt32(items[0]);
        billItem.nQuantity = Convert.ToUInt32(items[1]);

        return billItem;
    }

    // ------------------------------------------
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmlUtil = new XmlDataUtility();

        XmlDocument doc = xmlUtil.BeginWriteBinary(strRoot, strFile, true);
        // Rows are the children of root/prize; every child is cast to XmlElement.
        XmlNode rec = doc.SelectSingleNode("root/prize");
        XmlNodeList childs = rec.ChildNodes;


        xmlUtil.bw.Write(childs.Count);
        foreach (XmlElement e in childs)
        {
            uint Type = uint.Parse(e.GetAttribute("Type"));
            xmlUtil.bw.Write(Type);

            uint SubType = uint.Parse(e.GetAttribute("SubType"));
            xmlUtil.bw.Write(SubType);

            uint ID = uint.Parse(e.GetAttribute("ID"));
            xmlUtil.bw.Write(ID);

            // The prize string is stored unparsed; GetItemListTry parses it when the binary is
            // read.
            string Prizes = e.GetAttribute("Prizes");
            xmlUtil.bw.Write(Prizes);
        }

        xmlUtil.End();
    }
}
