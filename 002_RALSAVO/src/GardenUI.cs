/*
 * Builds and loads the garden table: flower types, pot costs and speed-up cards. WriteBinary reads
 * the /root/flowers, /root/pots and /root/speedupcards sections of an XML file and writes each as
 * a count followed by its records. ReadBinary, run from the constructor before registration with
 * ReaderManger, must read the three sections in that same order, because the file has no markers
 * between them. Each record type has its own ReadItem overload, chosen by the type of the ref
 * parameter. The lookups return null, or -1 for the VIP level, when an id is absent.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Collections.Generic;

// 花园数据表
public class GardenReader : Singleton<GardenReader>, TableInterface
{
    // 获取文件路径
    public string GetBinPath()
    {
        return "Table/garden.bin";
    }

    // 键
    public struct TKey
    {
        public uint id;
        public TKey(uint _id)
        {
            id = _id;
        }
    }

    // 结构数据
    public class TInfo
    {
        public TKey key;
        public string flower_name;
        public int grow_time1;
        public int grow_time2;
        public int water_time;
        /// <summary>
        /// Both lists start empty, so a flower with no drops or shown items still has a usable
        /// list.
        /// </summary>
        public List<FlowerDrop> drop = new List<FlowerDrop>();
        public List<FLowerShowItem> flower = new List<FLowerShowItem>();
    }

    /// <summary>
    /// One pot's entry: its id, the viplevel value returned by GetPotVipLevel, and its list of cost
    /// items.
    /// </summary>
    public class PotCost
    {
        public uint id;
        public int viplevel;
        public List<CostItem> cost = new List<CostItem>();
    }

    /// <summary>
    /// A speed-up card, stored in m_Cards under its cardid.
    /// </summary>
    public class Card
    {
        public uint cardid;
        public int time;
    }

    public static int s_MaxRank = 9;

    public uint id;
    public uint cardid;

    /// <summary>
    /// The three dictionaries are cleared and refilled together by ReadBinary.
    /// </summary>
    Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    Dictionary<uint, PotCost> m_Costs = new Dictionary<uint, PotCost>();
    Dictionary<uint, Card> m_Cards = new Dictionary<uint, Card>();

    /// <summary>
    /// 构造函数
    /// </summary>
    public GardenReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public Dictionary<uint, PotCost> costs
    {
        get { return m_Costs; }
    }

    public Dictionary<uint, Card> cards
    {
        get { return m_Cards; }
    }

    #region 相关接口
    // 获取花的类型
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    // 获取花盆的花费
    public PotCost GetItem(uint id)
    {
        // Overloaded by parameter type: a bare uint selects the pot table, so flower lookups must
        // pass a TKey.
        if (!m_Costs.ContainsKey(id))
        {
            return null;
        }
        return m_Costs[id];
    }

    public Card GetCard(uint id)
    {
        if (!m_Cards.ContainsKey(id))
        {
            return null;
        }

        return m_Cards[id];
    }

    public int GetPotVipLevel(int potId)
    {
        // Pot ids are looked up as potId + 1, so potId 0 reads the entry with id 1; -1 is returned
        // when there is no such pot.
        if (costs.ContainsKey((uint)(potId + 1)))
        {
            return costs[(uint)(potId + 1)].viplevel;
        }
        else
        {
            return -1;
        }

    }
    #endregion

    #region 二进制数据读取
    public void ReadBinary()
    {
        m_Datas.Clear();
        m_Costs.Clear();
        m_Cards.Clear();

        XmlDataUtility Helper = new XmlDataUtility();
        System.IO.BinaryReader br = Helper.BeginReaderBinary(GetBinPath());

        // 花朵的相关配置表
        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // A repeated id in any section makes Dictionary.Add throw, and the rest of the file is
            // not read.
            m_Datas.Add(row.key, row);
        }

        // 花园的配置表
        int potCount = br.ReadInt32();
        for (int i = 0; i < potCount; i++)
        {
            PotCost row = new PotCost();
            ReadItem(br, ref row);
            m_Costs.Add(row.id, row);
        }

        // 加速时间的卡片
        int cardCount = br.ReadInt32();
        for (int i = 0; i < cardCount; i++)
        {
            Card row = new Card();
            ReadItem(br, ref row);
            m_Cards.Add(row.cardid, row);
        }

        Helper.End();
    }
    public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        // Fields are read in the order WriteBinary writes them: id, name, two grow times, water
        // time, then the two lists.
        row.key.id = br.ReadUInt32();
        row.flower_name = br.ReadString();
        row.grow_time1 = br.ReadInt32();
        row.grow_time2 = br.ReadInt32();
        row.water_time = br.ReadInt32();
        // Drops and shown items are each a count followed by pairs of ints, item then quantity.
        int dropCount = br.ReadInt32();
        for (int i = 0; i < dropCount; i++)
        {
            FlowerDrop drop = new FlowerDrop();
            drop.item = br.ReadInt32();
            drop.quantity = br.ReadInt32();
            row.drop.Add(drop);
        }
        int flowerCount = br.ReadInt32();
        for (int i = 0; i < flowerCount; i++)
        {
            FLowerShowItem drop = new FLowerShowItem();
            drop.item = br.ReadInt32();
            drop.quantity = br.ReadInt32();
            row.flower.Add(drop);
        }
    }

    public static void ReadItem(System.IO.BinaryReader br, ref PotCost row)
    {
        row.id = br.ReadUInt32();
        row.viplevel = br.ReadInt32();
        int costCount = br.ReadInt32();
        for (int i = 0; i < costCount; i++)
        {
            CostItem drop = new CostItem();
            drop.item = br.ReadInt32();
            drop.quantity = br.ReadInt32();
            row.cost.Add(drop);
        }
    }

    public static void ReadItem(System.IO.BinaryReader br, ref Card row)
    {
        // A card is just cardid and time, matching the last section written.
        row.cardid = br.ReadUInt32();
        row.time = br.ReadInt32();
    }
    #endregion

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility Helper = new XmlDataUtility();
        XmlDocument xml_table = Helper.BeginWriteBinary(strRoot, strFile, true);

        //flowers花的结构
        XmlNode node = xml_table.SelectSingleNode("/root/flowers");
        XmlNodeList records = node.ChildNodes;
        // Each of the three sections must exist; a missing one makes SelectSingleNode return null,
        // and reading its ChildNodes throws.
        Helper.bw.Write(records.Count);

        foreach (XmlElement xe in records)
        {
            Helper.bw.Write(uint.Parse(xe.GetAttribute("id")));
            Helper.bw.Write(xe.GetAttribute("flower_name"));            
            Helper.bw.Write(int.Parse(xe.GetAttribute("grow_time1")));
            Helper.bw.Write(int.Parse(xe.GetAttribute("grow_time2")));
            Helper.bw.Write(int.Parse(xe.GetAttribute("water_time")));

            //drop掉落
            List<FlowerDrop> list1 = new List<FlowerDrop>();
            string str = xe.GetAttribute("drop");
            // Line breaks are removed so a list wrapped across lines in the XML still splits
            // cleanly.
            str = str.Replace("\r\n", string.Empty);
            if (str != string.Empty)
            {
                string[] strlist = str.Split('|');
                for (int i = 0; i < strlist.Length; i++)
                {
                    // Drop entries need exactly three dash-separated parts, and only the first two
                    // are kept: "1001-2-5|1002-1-5" gives (1001,2) and (1002,1), while "1003-4" is
                    // skipped.
                    string[] strlis1 = strlist[i].Split('-');
                    if (strlis1.Length != 3)
                    {
                        continue;
                    }

                    FlowerDrop drop = new FlowerDrop();
                    drop.item = int.Parse(strlis1[0]);
                    drop.quantity = int.Parse(strlis1[1]);
                    list1.Add(drop);
                }
            }
            // The count is written after filtering, so it matches the number of pairs that follow.
            Helper.bw.Write(list1.Count);
            foreach (FlowerDrop drop in list1)
            {
                Helper.bw.Write(drop.item);
                Helper.bw.Write(drop.quantity);
            }

            //show采集显示掉落
            List<FLowerShowItem> list2 = new List<FLowerShowItem>();
            string str2 = xe.GetAttribute("show");
            str2 = str2.Replace("\r\n", string.Empty);
            if (str2 != string.Empty)
            {
                string[] strlist = str2.Split('|');
                for (int i = 0; i < strlist.Length; i++)
                {
                    // Shown items need exactly two parts, so "2001-5" gives item 2001 with
                    // quantity 5; entries with any other number of parts are skipped.
                    string[] strlis1 = strlist[i].Split('-');
                    if (strlis1.Length != 2)
                    {
                        continue;
                    }

                    FLowerShowItem drop = new FLowerShowItem();
                    drop.item = int.Parse(strlis1[0]);
                    drop.quantity = int.Parse(strlis1[1]);
                    list2.Add(drop);
                }
            }
            Helper.bw.Write(list2.Count);
            foreach (FLowerShowItem drop in list2)
            {
                Helper.bw.Write(drop.item);
                Helper.bw.Write(drop.quantity);
            } 
        }

        //pot花盆的结构
        node = xml_table.SelectSingleNode("/root/pots");
        records = node.ChildNodes;
        Helper.bw.Write(records.Count);

        foreach (XmlElement xe in records)
        {
            // viplevel must be an integer; a pot with an empty cost attribute is written with a
            // count of 0 and no pairs.
            Helper.bw.Write(uint.Parse(xe.GetAttribute("id")));
            Helper.bw.Write(int.Parse(xe.GetAttribute("viplevel")));

            //解锁花费
            List<CostItem> list1 = new List<CostItem>();
            string str = xe.GetAttribute("cost");
            str = str.Replace("\r\n", string.Empty);
            if (str != string.Empty)
            {
                string[] strlist = str.Split('|');
                for (int i = 0; i < strlist.Length; i++)
                {
                    // Cost entries use the same two-part item-quantity form as shown items.
                    string[] strlis1 = strlist[i].Split('-');
                    if (strlis1.Length != 2)
                    {
                        continue;
                    }

                    CostItem cost = new CostItem();
                    cost.item = int.Parse(strlis1[0]);
                    cost.quantity = int.Parse(strlis1[1]);
                    list1.Add(cost);
                }
            }
            Helper.bw.Write(list1.Count);
            foreach (CostItem cost in list1)
            {
                Helper.bw.Write(cost.item);
                Helper.bw.Write(cost.quantity);
            }
        }

        // 加速时间的卡片
        node = xml_table.SelectSingleNode("/root/speedupcards");
        records = node.ChildNodes;
        Helper.bw.Write(records.Count);

        foreach (XmlElement xe in records)
        {
            // Card ids and times are plain decimal; int.Parse throws on an empty attribute.
            Helper.bw.Write(uint.Parse(xe.GetAttribute("id")));
            Helper.bw.Write(int.Parse(xe.GetAttribute("time")));
        }

        Helper.End();        
    }


}


// 花朵掉落数
public class FlowerDrop
{
    public int item;        // 道具ID
    public int quantity;    // 掉落数
}

// 显示的道具
public class FLowerShowItem
{
    /// <summary>
    /// Same item and quantity layout as FlowerDrop, filled from the two-part show attribute.
    /// </summary>
    public int item;        // 道具ID
    public int quantity;    // 掉落数
}

// 花园的费用
public class CostItem
{
    /// <summary>
    /// Filled from a pot's cost attribute and stored in PotCost.cost.
    /// </summary>
    public int item;        // 道具ID
    public int quantity;    // 数量
}
