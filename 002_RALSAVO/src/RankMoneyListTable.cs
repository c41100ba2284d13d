/*
 * Loads rank reward brackets keyed by their start position, each with an end position, a prize
 * list and a lowest value string. WriteBinary copies the XML attributes as raw strings, and the
 * prize text is parsed into ItemBase entries only when ReadItem decodes each row. The datas
 * property builds a new list from the dictionary values on every access.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Linq;

public class RankMoneyListTableVo
{
    public uint StartPos;

    public uint EndPos;
    public List<ItemBase> PrizeList;

    public string LowestValue;
}

public class RankMoneyListTable : Singleton<RankMoneyListTable>, TableInterface
{
    private Dictionary<uint, RankMoneyListTableVo> m_Datas = new Dictionary<uint, RankMoneyListTableVo>();

    public RankMoneyListTable()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/consume_rank.bin";
    }

    public List<RankMoneyListTableVo> datas
    {
        get { return m_Datas.Values.ToList(); }
    }
    public RankMoneyListTableVo GetItem(uint key)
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
            RankMoneyListTableVo info = new RankMoneyListTableVo();
            ReadItem(br, ref info);
            // Keyed by StartPos; Add throws if two brackets start at the same position.
            m_Datas.Add(info.StartPos, info);
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref RankMoneyListTableVo row)
    {
        row.StartPos = br.ReadUInt32();
        row.EndPos = br.ReadUInt32();

        string prizeList = br.ReadString();

        row.PrizeList = GetItemListTry(prizeList);
        row.LowestValue = br.ReadString();
    }

    /// <summary>
    /// Parses text like "101-2|205-1" into item 101 with quantity 2 and item 205 with quantity 1.
    /// Parsing stops at the first piece without a '-', logging the whole string and keeping the
    /// items read before it; an empty string therefore logs and returns an empty list.
    /// </summary>
    private static List<ItemBase> GetItemListTry(string val)
    {
        List<ItemBase> lst = new List<ItemBase>();
        string[] strItems = val.Split('|');

        foreach (var d in strItems)
        {
            string[] sTmp = d.Split('-');
            if (sTmp.Length < 2)
            {
                sdolib.DebugerLog.LogError(val);
                break;
            }

            ItemBase item = new ItemBase();
            item.nItemID = System.Convert.ToInt32(sTmp[0]);
            item.nQuantity = System.Convert.ToUInt32(sTmp[1]);
            lst.Add(item);
        }
        return lst;
    }


    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode rec = doc.SelectSingleNode("root/prize");
        XmlNodeList rowList = rec.ChildNodes;
        writer.bw.Write(rowList.Count);
        foreach (XmlElement ele in rowList)
        {
            // The attribute is read under the exact name SatrtPos, so the XML must use that
            // spelling.
            writer.bw.Write(uint.Parse(ele.GetAttribute("SatrtPos")));
            writer.bw.Write(uint.Parse(ele.GetAttribute("EndPos")));
            writer.bw.Write(ele.GetAttribute("PrizeList"));
            writer.bw.Write(ele.GetAttribute("LowestValue"));
        }
        writer.End();
    }
}
