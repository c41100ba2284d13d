/*
 * Loads renewal rows keyed by quality, each with three day-and-price pairs, plus a second table of
 * price entries keyed by price with a channel value. The writer stores each pair as its raw
 * "day|price" string, and the reader splits it. Both sections come from one binary stream, rows
 * first and prices second, each preceded by a count.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using sdolib;
using System.Collections.Generic;

public class RenewVO
{
    public int quality;
    public int day1;
    public int day2;
    public int day3;
    public int price1;
    public int price2;
    public int price3;
}

public class RenewPriceVO
{
    public int price;
    public long Channel;
}

public class RenewReader : Singleton<RenewReader>, TableInterface
{
    private Dictionary<int, RenewVO> m_Datas = new Dictionary<int, RenewVO>();
    private Dictionary<int, RenewPriceVO> m_PriceDatas = new Dictionary<int, RenewPriceVO>();

    public RenewReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/renew.bin";
    }

    /// <summary>
    /// Returns null when no row has that quality.
    /// </summary>
    public RenewVO GetItem(int quality)
    {
        RenewVO ret = null;
        m_Datas.TryGetValue(quality, out ret);
        return ret;
    }
    /// <summary>
    /// The lookup is by the price value itself, not by position, and returns null when absent.
    /// </summary>
    public RenewPriceVO GetPriceItem(int price)
    {
        RenewPriceVO ret = null;
        m_PriceDatas.TryGetValue(price, out ret);
        return ret;
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        m_PriceDatas.Clear();

        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            RenewVO vo = new RenewVO();
            readItem(br, ref vo);
            Util.TryAddValue<int,RenewVO>(m_Datas, vo.quality, vo);
        }

        count = br.ReadInt32();
        for (int j = 0; j < count; ++j)
        {
            RenewPriceVO price = new RenewPriceVO();
            readPrice(br, ref price);
            Util.TryAddValue<int, RenewPriceVO>(m_PriceDatas, price.price, price);
        }
	}

    /// <summary>
    /// Each level string holds a day and a price separated by '|', so "30|500" gives day1 = 30 and
    /// price1 = 500. A string without '|' makes strs[1] throw IndexOutOfRangeException, and a
    /// non-number makes int.Parse throw.
    /// </summary>
    public void readItem(BinaryReader br, ref RenewVO vo)
    {
        vo.quality = br.ReadInt32();
        
        string dayPrice = br.ReadString();
        string[] strs = dayPrice.Split('|');
        vo.day1 = int.Parse(strs[0]);
        vo.price1 = int.Parse(strs[1]);

        dayPrice = br.ReadString();
        strs = dayPrice.Split('|');
        vo.day2 = int.Parse(strs[0]);
        vo.price2 = int.Parse(strs[1]);

        dayPrice = br.ReadString();
        strs = dayPrice.Split('|');
        vo.day3 = int.Parse(strs[0]);
        vo.price3 = int.Parse(strs[1]);
    }

    public void readPrice(BinaryReader br, ref RenewPriceVO vo)
    {
        // Channel takes eight bytes, matching the Int64 the writer emits.
        vo.price = br.ReadInt32();
        vo.Channel = br.ReadInt64();
 
    }


    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement record in row)
        {
            writer.bw.Write(int.Parse(record.GetAttribute("quality")));
            // The level strings are copied unchanged, and their "day|price" form is only checked
            // when readItem splits them.
            writer.bw.Write(record.GetAttribute("level1"));
            writer.bw.Write(record.GetAttribute("level2"));
            writer.bw.Write(record.GetAttribute("level3"));
        }

        root = doc.SelectSingleNode("root/Channels");
        row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement record in row)
        {
            writer.bw.Write(int.Parse(record.GetAttribute("price")));
            // Channel is hex parsed to a 64-bit value, so "FF" gives 255.
            writer.bw.Write(System.Convert.ToInt64(record.GetAttribute("Channel"), 16));
        }
        writer.End();
    }
}
