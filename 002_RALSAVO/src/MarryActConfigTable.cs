/*
 * Loads the wedding-activity tables from one binary file into five collections (chest, refresh,
 * wish, specials and exchange), and WriteBinary builds that file from XML. The binary holds five
 * sections, each an Int32 row count followed by rows. ReadBinary must consume them in the order
 * WriteBinary emits them, because each Read* helper pulls fields by position. Chest rows are
 * indexed twice: by ID and grouped by chestID. Prize strings are stored raw and become ItemBase
 * lists only at load time, through GetItemListTry. The constructor loads the table at once and
 * then registers the instance with ReaderManger.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using sdolib;

public class MarryActConfigTable : Singleton<MarryActConfigTable>, TableInterface
{
    private Dictionary<uint, chestVo> m_chestVoDatas = new Dictionary<uint, chestVo>();
    /// <summary>
    /// Chest rows grouped by chestID, so one chest maps to every row that names it, in file order;
    /// these are the same objects held in m_chestVoDatas.
    /// </summary>
    private Dictionary<uint, List<chestVo>> m_chestVoGifts = new Dictionary<uint, List<chestVo>>();
    private List<refreshVo> m_refreshVoDatas = new List<refreshVo>();
    private List<specialsVo> m_specialsVoDatas = new List<specialsVo>();
    private List<wishVo> m_wishVoDatas = new List<wishVo>();
    private Dictionary<uint, exchangeVo> m_exchangeVo = new Dictionary<uint, exchangeVo>();

    public MarryActConfigTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/weddingAct.bin";
    }
    
    /// <summary>
    /// Returns the live list, not a copy, as the other collection getters here do. A later
    /// ReadBinary clears and refills this same instance, so callers holding it see the new rows.
    /// </summary>
    public List<wishVo> GetWishVoItem()
    {
        return m_wishVoDatas;
    }

    public Dictionary<uint, exchangeVo> GetExchangeVoItem()
    {
        return m_exchangeVo;
    }

    public exchangeVo GetExchangeItem(uint id)
    {
        if (!m_exchangeVo.ContainsKey(id))
        {
            return null;
        }
        return m_exchangeVo[id];
    }

    public chestVo GetChestVoItem(uint id)
    {
        if (!m_chestVoDatas.ContainsKey(id))
        {
            return null;
        }
        return m_chestVoDatas[id];
    }
    public Dictionary<uint,List<chestVo>> GetChestGiftItem()
    {
        return m_chestVoGifts;
    }
    public List<refreshVo> GetRefreshVoItem()
    {
        return m_refreshVoDatas;
    }

    /// <summary>
    /// Linear scan that compares the int id with each row's ID. It returns the first match, or null
    /// when nothing matches or the list is empty.
    /// </summary>
    public refreshVo GetRefreshVoItem(int id)
    {
        foreach (refreshVo row in m_refreshVoDatas)
        {
            if (row.ID == id)
            {
                return row;
            }
        }
        return null;
    }

    public List<specialsVo> GetSpecialsVoItem()
    {
        return m_specialsVoDatas;
    }

    public void ReadBinary()
    {
        // Clears the collections instead of replacing them, so references already handed out by
        // the getters stay valid across a reload.
        m_chestVoDatas.Clear();
        m_chestVoGifts.Clear();
        m_refreshVoDatas.Clear();
        m_specialsVoDatas.Clear();
        m_exchangeVo.Clear();
        m_wishVoDatas.Clear();

        XmlDataUtility xml = new XmlDataUtility();
        BinaryReader br = xml.BeginReaderBinary(GetBinPath());

        int nCount = br.ReadInt32();
        for (int dataIndex = 0; dataIndex < nCount; dataIndex++)
        {
            chestVo record = new chestVo();
            Readchest(br, ref record);
            Util.TryAddValue(m_chestVoDatas, record.ID, record);

            // The first row with a given chestID creates its list and later rows append to it. For
            // example, rows 1 and 2 that both have chestID 7 give m_chestVoGifts[7] = [row1,
            // row2].
            if (m_chestVoGifts.ContainsKey(record.chestID))
            {
                m_chestVoGifts[record.chestID].Add(record);
            }
            else
            {
                List<chestVo> chestData = new List<chestVo>();
                chestData.Add(record);
                Util.TryAddValue(m_chestVoGifts, record.chestID, chestData);
            }
        }

        // Sections follow in the fixed order refresh, wish, specials, exchange. Reordering a block
        // here without the same change in WriteBinary misaligns every later read.
        nCount = br.ReadInt32();
        for (int dataIndex = 0; dataIndex < nCount; dataIndex++)
        {
            refreshVo record = new refreshVo();
            Readrefresh(br, ref record);
            m_refreshVoDatas.Add(record);
        }
        nCount = br.ReadInt32();
        for (int dataIndex = 0; dataIndex < nCount; dataIndex++)
        {
            wishVo record = new wishVo();
            Readwish(br, ref record);
            m_wishVoDatas.Add(record);
        }

        nCount = br.ReadInt32();
        for (int dataIndex = 0; dataIndex < nCount; dataIndex++)
        {
            specialsVo record = new specialsVo();
            Readspecials(br, ref record);
            m_specialsVoDatas.Add(record);
        }

        nCount = br.ReadInt32();
        for (int dataIndex = 0; dataIndex < nCount; dataIndex++)
        {
            exchangeVo record = new exchangeVo();
            Readexchange(br, ref record);
            Util.TryAddValue(m_exchangeVo, record.ID, record);
        }

        xml.End();
    }

    /// <summary>
    /// Field order must match the chest loop in WriteBinary. The XML Item, OldPrice and NewPrice
    /// strings become PrizeList, oldPrize and newPrize.
    /// </summary>
    public static void Readchest(BinaryReader br, ref chestVo row)
    {
        row.ID = br.ReadUInt32();
        row.PrizeList = GetItemListTry(br.ReadString());
        row.oldPrize = GetItemListTry(br.ReadString());
        row.newPrize = GetItemListTry(br.ReadString());
        row.Limit = br.ReadUInt32();
        row.discount = br.ReadUInt32();
        row.chestID = br.ReadUInt32();
    }

    public static void Readrefresh(BinaryReader br, ref refreshVo row)
    {
        row.ID = br.ReadUInt32();
        row.RefreshTimes = br.ReadUInt32();
        row.PrizeList = GetItemListTry(br.ReadString());
    }

    public static void Readwish(BinaryReader br, ref wishVo row)
    {
        row.ID = br.ReadUInt32();
        row.Times = br.ReadUInt32();
        row.PrizeList = GetItemListTry(br.ReadString());
    }

    public static void Readspecials(BinaryReader br, ref specialsVo row)
    {
        row.ID = br.ReadUInt32();
        row.PrizeList = GetItemListTry(br.ReadString());
        row.oldPrize = GetItemListTry(br.ReadString());
        row.newPrize = GetItemListTry(br.ReadString());
        row.Limit = br.ReadUInt32();
    }
    /// <summary>
    /// name holds text that WriteBinary already resolved through LocalizationActivityReader, so no
    /// lookup happens at load time.
    /// </summary>
    public static void Readexchange(BinaryReader br, ref exchangeVo row)
    {
        row.ID = br.ReadUInt32();
        row.name = br.ReadString();
        row.ItemsToGet = GetItemListTry(br.ReadString());
        row.ItemToUse = GetItemListTry(br.ReadString());
    }

    /// <summary>
    /// Reads the XML sections root/chest, root/refresh, root/wish, root/specials and root/exchange,
    /// and writes each one as a count plus rows. Numeric attributes go through uint.Parse, so a
    /// missing or non-numeric ID, Limit, Discount, ChestID, RefreshTimes or Times throws. Prize
    /// attributes are written as raw strings.
    /// </summary>
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xml = new XmlDataUtility();
        XmlDocument xmlDoc = xml.BeginWriteBinary(strRoot, strFile, true);

        XmlNode rows = xmlDoc.SelectSingleNode("root/chest");
        XmlNodeList nodeList = rows.ChildNodes;

        xml.bw.Write(nodeList.Count);
        foreach (XmlElement xe in nodeList)
        {
            xml.bw.Write(uint.Parse(xe.GetAttribute("ID")));
            xml.bw.Write(xe.GetAttribute("Item"));
            xml.bw.Write(xe.GetAttribute("OldPrice"));
            xml.bw.Write(xe.GetAttribute("NewPrice"));
            xml.bw.Write(uint.Parse(xe.GetAttribute("Limit")));
            xml.bw.Write(uint.Parse(xe.GetAttribute("Discount")));
            xml.bw.Write(uint.Parse(xe.GetAttribute("ChestID")));
        }
        rows = xmlDoc.SelectSingleNode("root/refresh");
        nodeList = rows.ChildNodes;

        xml.bw.Write(nodeList.Count);
        foreach (XmlElement xe in nodeList)
        {
            xml.bw.Write(uint.Parse(xe.GetAttribute("ID")));
            xml.bw.Write(uint.Parse(xe.GetAttribute("RefreshTimes")));
            xml.bw.Write(xe.GetAttribute("PrizeList"));
        }

        rows = xmlDoc.SelectSingleNode("root/wish");
        nodeList = rows.ChildNodes;

        xml.bw.Write(nodeList.Count);
        foreach (XmlElement xe in nodeList)
        {
            xml.bw.Write(uint.Parse(xe.GetAttribute("ID")));
            xml.bw.Write(uint.Parse(xe.GetAttribute("Times")));
            xml.bw.Write(xe.GetAttribute("PrizeList"));
        }

        rows = xmlDoc.SelectSingleNode("root/specials");
        nodeList = rows.ChildNodes;

        xml.bw.Write(nodeList.Count);
        foreach (XmlElement xe in nodeList)
        {
            xml.bw.Write(uint.Parse(xe.GetAttribute("ID")));
            xml.bw.Write(xe.GetAttribute("Item"));
            xml.bw.Write(xe.GetAttribute("OldPrice"));
            xml.bw.Write(xe.GetAttribute("NewPrice"));
            xml.bw.Write(uint.Parse(xe.GetAttribute("Limit")));
        }
        rows = xmlDoc.SelectSingleNode("root/exchange");
        nodeList = rows.ChildNodes;
        xml.bw.Write(nodeList.Count);
        foreach (XmlElement xe in nodeList)
        {
            xml.bw.Write(uint.Parse(xe.GetAttribute("ID")));
            // TypeName is a key into LocalizationActivityReader, and the looked-up text, not the
            // key, goes into the file.
            string key= Singleton<LocalizationActivityReader>.instance.GetItem(xe.GetAttribute("TypeName"));
            xml.bw.Write(key);
            xml.bw.Write(xe.GetAttribute("ItemsToGet"));
            xml.bw.Write(xe.GetAttribute("ItemToUse"));
        }
        xml.End();
    }

    /// <summary>
    /// Parses a value such as "1001-2|1002-5" into ItemBase entries (item 1001 quantity 2, item
    /// 1002 quantity 5). It splits on '|' to get entries, then on '-' to get id and quantity. num
    /// caps how many entries are taken, with 0 meaning all; every call in this file passes 0.
    /// </summary>
    private static List<ItemBase> GetItemListTry(string val, uint num=0)
    {
        List<ItemBase> list = new List<ItemBase>();
        string[] items = val.Split('|');
        for (int i = 0; i < items.Length; i++)
        {
            if (i < num || num==0)
            {
                string e = items[i];
                string[] infos = e.Split('-');
                // An entry without a '-' stops parsing. The whole value is logged, and only the
                // entries parsed before it are returned.
                if (infos.Length < 2)
                {
                    DebugerLog.LogError(val);
                    break;
                }
                ItemBase item = new ItemBase();
                // Convert throws FormatException for non-numeric parts, and ToUInt32 throws
                // OverflowException for a negative quantity.
                item.nItemID = Convert.ToInt32(infos[0]);
                item.nQuantity = Convert.ToUInt32(infos[1]);
                list.Add(item);
            }
        }
        return list;
    }
}
