/*
 * Defines shop goods and their price options, and loads them from a binary table into lookups by
 * goods ID and by gender and store group. GoodsReader.ReadBinary reads each row with ReadItem.
 * ReadItem attaches the ItemReader entry with the same ID and calls parsePrice to turn the raw
 * prices array into PriceVO options. Rows without an item or with a repeated ID are dropped, and
 * InitGoods then sorts the kept IDs into per-gender StoreGroupType lists. WriteBinary produces the
 * binary file from XML, writing fields in the order ReadItem reads them and turning date text into
 * seconds from an epoch.
 */
using sdolib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

/// <summary>
/// One purchasable option of a goods row: the quantity it buys, its use means and an amount in each
/// currency. parsePrice fills only money or gCoin.
/// </summary>
public class PriceVO
{
    // 物品数量
    public uint quantity;
    // 购买方式
    public uint useMeans;
    public int money;        // 礼券
    public int score;        // 积分
    public int gCoin;        // 金币
    public int coupon;       // 礼券
    public int gWealth;      // 资产
    public int repuWealth;   // 声望值
    
    public PriceVO()
    {
    }

    /// <summary>
    /// Builds a new option with each currency amount multiplied by num times rate and truncated
    /// toward zero by the int cast, and with quantity set to num. For money 30, num 5 and rate 1.0
    /// the clone costs 150 with quantity 5; money 5, num 1 and rate 0.5 gives 2.
    /// </summary>
    public PriceVO cloneByNum(float num, float rate)
    {
        return new PriceVO
        {
            money = (int)(money * num * rate),
            score = (int)(score * num * rate),
            coupon = (int)(coupon * num * rate),
            gCoin = (int)(gCoin * num * rate),
            gWealth = (int)(gWealth * num * rate),
            repuWealth = (int)(repuWealth * num * rate),
            useMeans = this.useMeans,
            quantity = (uint)(num)
        };
    }
    /// <summary>
    /// Picks the amount that matches the goods' buy category: money for the money category, gCoin
    /// for game coin, and 0 for any other.
    /// </summary>
    public int getGoodsPriceNum(GoodsData goods)
    {
        if (goods.isMoney)
        {
            return money;
        }
        else if (goods.isGameCoin)
        {
            return gCoin;
        }
        return 0;
    }
}

public class GoodsData
{
    /// <summary>
    /// Quantities for time items. In parsePrice, entry i pairs with prices[1 + i], which the writer
    /// fills from the Day7, Day30 and Forever attributes in that order.
    /// </summary>
    private static int[] ms_quantitys = new int[]
    {
        604800,
        2592000,
        Int32.MaxValue,
    };

    public static readonly uint[] UESR_MEAN_COUNT = {
        1, 3, 5, 10, 20
        };  // 使用方式的数量
    public uint ID;    // 商品ID
    public uint OnSaleTime;    // 上架时间  1296454505
    public uint Sort;                   //排序
    public bool isOutOfSale;          // 下架
    public bool isNew;                // 新宠
    public bool isHot;                // 热销
    public bool isDiscount;           // 折扣
    public bool isExp;                // 体验
    public bool isTimeLimited;        // 限时
    public bool isSaleLimited;        // 限量
    public bool isBuyLimited;         // 疯狂抢购
    public bool isNoShowBuy;            // 不显示购买
    public RALSAVO.GoodsBuyCategory eBuyCategory;       //1购物币，2充值券，3积分，4账户积分
    public uint OnBeginTime;           //限时抢购起始日期  1296454505
        public uint OnEndTime;             //限时抢购结束日期  1296454505

    public ItemData item;       // 物品
    /// <summary>
    /// Raw prices in the order WriteBinary writes them: One, Day7, Day30, Forever. Index 0 prices
    /// count-style items, and indexes 1 to 3 price time items.
    /// </summary>
    public uint[] prices = new uint[4];
    /// <summary>
    /// Options built by parsePrice. The first one serves as defaultPrice.
    /// </summary>
    public List<PriceVO> priceInfos = new List<PriceVO>();

    public GoodsData()
    {
    }



    /// <summary>
    /// True only when the goods are neither hidden from buying nor out of sale.
    /// </summary>
    public bool CanBuy()
    {
        return !isNoShowBuy && !isOutOfSale;
    }

    // 解析Price
    public void parsePrice()
    {
        // parsePrice appends to priceInfos without clearing it, so it must run once per row, after
        // item and prices are set. With a null item it adds nothing.
        if (item == null)
        {
            return;
        }
        // Time items get up to three options, one per ms_quantitys entry. Under the money or
        // game-coin category a zero price skips its entry, so money prices {0, 10, 0, 50} offer
        // only the first and third quantities. Under any other category every entry is added with
        // all amounts zero.
        if (item.useMeans == GoodsUseMeans.EnmUseMeans_Time)
        {
            for (int i = 0;
                i < ms_quantitys.Length;
                ++i)
            {
                PriceVO priceInfo = new PriceVO();
                priceInfo.useMeans = this.item.useMeans;
                priceInfo.quantity = (uint)ms_quantitys[i];
                if (eBuyCategory == RALSAVO.GoodsBuyCategory.enmGoodsBuyCategory_Money)
                {
                    priceInfo.money = (int)prices[1 + i];
                    if (priceInfo.money == 0) continue;
                }
                else if (eBuyCategory == RALSAVO.GoodsBuyCategory.enmGoodsBuyCategory_GCoin)
                {
                    priceInfo.gCoin = (int)prices[1 + i];
                    if (priceInfo.gCoin == 0) continue;
                }

                priceInfos.Add(priceInfo);
            }
        }
        else if (this.item.useMeans == GoodsUseMeans.EnmUseMeans_Count
            || this.item.useMeans == GoodsUseMeans.EnmUseMeans_Trigger
            || this.item.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps
            || this.item.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps
            || this.item.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps)
        {
            // Count, trigger and the day, week and month limited kinds all yield one option with
            // quantity 1, marked with the Count use means and priced from prices[0] even when that
            // is zero. Any other use means, such as None, yields no option.
            PriceVO priceInfo = new PriceVO();
            priceInfo.useMeans = GoodsUseMeans.EnmUseMeans_Count;
            priceInfo.quantity = 1;
            if (eBuyCategory == RALSAVO.GoodsBuyCategory.enmGoodsBuyCategory_Money)
            {
                priceInfo.money = (int)prices[0];
            }
            else if (eBuyCategory == RALSAVO.GoodsBuyCategory.enmGoodsBuyCategory_GCoin)
            {
                priceInfo.gCoin = (int)prices[0];
            }
            priceInfos.Add(priceInfo);
        }
    }

    /// <summary>
    /// Returns the first option, or null with an error log when parsePrice produced none.
    /// </summary>
    public PriceVO defaultPrice
    {
        get
        {
            PriceVO priceInfo = null;

            if (priceInfos.Count == 0)
            {
                DebugerLog.LogError("Goods Price Null: id = " + this.ID);
                return null;
            }

            priceInfo = priceInfos[0];
            
            return priceInfo;
        }
    }
    /// <summary>
    /// Returns the default option's amount in the row's own currency, or 0 when there is no option.
    /// </summary>
    public int getDefaultPriceNum()
    {
        if (defaultPrice != null)
        {
            return defaultPrice.getGoodsPriceNum(this);
        }
        return 0;

    }

    /// <summary>
    /// An option whose quantity matches exactly is used first.
    /// </summary>
    public PriceVO getPriceByQuantity(uint _quantity)
    {
        PriceVO retPriceInfo = null;
        foreach (PriceVO vo in this.priceInfos)
        {
            if (vo.quantity == _quantity)
            {
                retPriceInfo = vo;
                break;
            }
        }
        // Quantities that are not listed are priced by scaling the default for count items only.
        // Time items return null. If there is no default option, this returns null.
        if (retPriceInfo == null && this.item.useMeans != GoodsUseMeans.EnmUseMeans_Time && this.priceInfos.Count > 0)
        {
            // For a count item priced at 30 money, an unlisted quantity 4 comes back as a clone
            // costing 120 with quantity 4.
            retPriceInfo = this.defaultPrice.cloneByNum(_quantity, 1.0f);
        }
        return retPriceInfo;
    }

    public bool isMoney
    {
        get
        {
            return this.eBuyCategory == RALSAVO.GoodsBuyCategory.enmGoodsBuyCategory_Money;
        }
    }

    public bool isGameCoin
    {
        get
        {
            return this.eBuyCategory == RALSAVO.GoodsBuyCategory.enmGoodsBuyCategory_GCoin;
        }
    }
};



/// <summary>
/// The buy-category values are distinct powers of two, and MaxCount equals the number of these five
/// values.
/// </summary>
public class GoodsPolicy
{
    public static readonly uint EnmGoodsSaleCateGory_Hide = 4;        // 别想买

    public static readonly uint EnmGoodsBuyCategory_Money = 1;
    public static readonly uint EnmGoodsBuyCategory_Score = 2;
    public static readonly uint EnmGoodsBuyCategory_GameCoin = 4;
    // 公会
    public static readonly uint EnmGoodsBuyCategory_GuildWealth = 8;
    // 声望
    public static readonly uint EnmGoodsBuyCategory_RepuWealth = 16;

    public static readonly uint EnmGoodsBuyCategory_MaxCount = 5;

    public static readonly uint EnmExchangeRate_Money2Score = 10;    // 1礼券：10积分
}

/// <summary>
/// parsePrice handles Time on its own, treats values 2 to 6 as count-style, and builds no price for
/// None.
/// </summary>
public class GoodsUseMeans
{
    public static readonly uint EnmUseMeans_None = 0;        // 无
    public static readonly uint EnmUseMeans_Time = 1;        // 时间
    public static readonly uint EnmUseMeans_Count = 2;        // 数量
    public static readonly uint EnmUseMeans_Trigger = 3;        // 触发
    public static readonly uint EnmUseMeans_DayTimeProps = 4;        // 天时限
    public static readonly uint EnmUseMeans_WeekTimeProps = 5;        // 周时限
    public static readonly uint EnmUseMeans_MouthTimeProps = 6;        // 月时限
    
     public static readonly uint EnmSecondsOneWeek = 604800;
}




/// <summary>
/// Loads goods.bin on construction and then registers with ReaderManger. m_Datas is keyed by goods
/// ID, which ReadItem also uses as the item ID for the ItemReader lookup.
/// </summary>
public class GoodsReader : Singleton<GoodsReader>, TableInterface
{
    private Dictionary<uint, GoodsData> m_Datas = new Dictionary<uint, GoodsData>();
    /// <summary>
    /// Maps gender, then store group, to the list of item IDs shown there. InitGoods rebuilds it.
    /// </summary>
    private Dictionary<uint, Dictionary< StoreGroupType, List< uint > >> m_StoreTypeDatas = new Dictionary<uint, Dictionary<StoreGroupType, List<uint>>>();

    
    public GoodsReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/goods.bin";
    }

    public Dictionary<uint, Dictionary<StoreGroupType, List<uint>>> storeTypeDatas 
    {
        get { return m_StoreTypeDatas; }
    }

    public Dictionary<uint, GoodsData> datas
    {
        get { return m_Datas; }
    }

    /// <summary>
    /// Returns null rather than throwing for an unknown ID.
    /// </summary>
    public GoodsData GetItem(uint key)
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

        // 加载所有数据
        XmlDataUtility xdu = new XmlDataUtility();

        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            GoodsData row = new GoodsData();
            ReadItem(br, ref row);
            // ReadItem has already read the whole row, so skipping here keeps the stream aligned.
            // A row whose ID has no item in ItemReader is dropped.
            if (row.item == null) continue;
            // On a repeated ID the first row is kept and later rows are only logged.
            if (m_Datas.ContainsKey(row.ID))
            {
                DebugerLog.LogError("Goods key重复：" + row.ID.ToString());
                continue;
            }
            else
            {
                m_Datas.Add(row.ID, row);
            }
        }

        // Runs after every row is in m_Datas, because the store lists are built from it.
        InitGoods();

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref GoodsData row)
    {

        // Fields must be read in the order WriteBinary writes them. Each flag is true only when
        // stored as 1; any other value reads as false.
        row.ID = br.ReadUInt32();
        row.OnSaleTime = br.ReadUInt32();
        row.Sort = br.ReadUInt32();
        row.isOutOfSale = br.ReadUInt32() == 1;
        row.isNew = br.ReadUInt32() == 1;
        row.isHot = br.ReadUInt32() == 1;
        row.isDiscount = br.ReadUInt32() == 1;
        row.isExp = br.ReadUInt32() == 1;
        row.isTimeLimited = br.ReadUInt32() == 1;
        row.isSaleLimited = br.ReadUInt32() == 1;
        row.isBuyLimited = br.ReadUInt32() == 1;
        row.isNoShowBuy = br.ReadUInt32() == 1;
        row.eBuyCategory = (RALSAVO.GoodsBuyCategory)(int)br.ReadUInt32();
        for (int i = 0; i < row.prices.Length; ++i )
        {
            row.prices[i] = br.ReadUInt32();
        }
        // item must be set before parsePrice, which returns early when item is null.
        row.item = ItemReader.instance.GetItem(row.ID);
        row.parsePrice();
        // The time window is stored after the prices. parsePrice does not use it, so reading it
        // after that call is fine.
        row.OnBeginTime = br.ReadUInt32();
        row.OnEndTime = br.ReadUInt32();
        
    }

    /// <summary>
    /// A list is created for every store group under both genders before filling, so InsertGoods
    /// can index without a missing key.
    /// </summary>
    private void InitGoods()
    {
        m_StoreTypeDatas.Clear();

        m_StoreTypeDatas[GenderPolicy.MALE] = new Dictionary<StoreGroupType,List<uint>>();
        m_StoreTypeDatas[GenderPolicy.FEMALE] = new Dictionary<StoreGroupType,List<uint>>();
        for (int i = 0; i < (int)StoreGroupType.MAX; ++i)
        {
            m_StoreTypeDatas[GenderPolicy.MALE][(StoreGroupType)i] = new List<uint>();
            m_StoreTypeDatas[GenderPolicy.FEMALE][(StoreGroupType)i] = new List<uint>();
        }
        
        foreach (KeyValuePair<uint, GoodsData> kvp in m_Datas)
        {
            if (kvp.Value.item == null)
            {
                DebugerLog.LogError("InitGoods Error: Item( " + kvp.Value.ID + ") is null");
                continue;
            }
            uint iGender = kvp.Value.item.Gender;
            // For each g from MALE through FEMALE, the item's Gender is masked with g. InsertGoods
            // keeps only results that equal MALE or FEMALE exactly, so an item is listed under a
            // gender only when its Gender contains that gender's bits.
            for (uint g = GenderPolicy.MALE; g <= GenderPolicy.FEMALE; ++g)
            {
                // Goods hidden from buying go into no list.
                if (kvp.Value.isNoShowBuy)
                {
                    continue;
                }
                // Out-of-sale goods appear only in NotSale.
                if (kvp.Value.isOutOfSale)
                {
                    InsertGoods(iGender & g, StoreGroupType.NotSale, kvp.Value.item.Id);
                }
                else
                {
                    // Clothing is listed under both Cloth and Experience. Anything that is neither
                    // clothing nor beauty goes to Item, and new goods are also added to New on top
                    // of their other group.
                    if (kvp.Value.item.isCloth)
                    {
                        InsertGoods(iGender & g, StoreGroupType.Cloth, kvp.Value.item.Id);
                        InsertGoods(iGender & g, StoreGroupType.Experience, kvp.Value.item.Id);
                    }
                    if (kvp.Value.item.isBeauty)
                    {
                        InsertGoods(iGender & g, StoreGroupType.Beauty, kvp.Value.item.Id);
                    }
                    if (!kvp.Value.item.isBeauty && !kvp.Value.item.isCloth)
                    {
                        InsertGoods(iGender & g, StoreGroupType.Item, kvp.Value.item.Id);
                    }
                    if (kvp.Value.isNew)
                    {
                        InsertGoods(iGender & g, StoreGroupType.New, kvp.Value.item.Id);
                    }
                }
            }
            
        }
    }

    /// <summary>
    /// Ignores any gender value other than MALE or FEMALE, which is how InitGoods drops masks that
    /// match neither.
    /// </summary>
    void InsertGoods(uint gender, StoreGroupType eType, uint id)
    {
        if (gender != GenderPolicy.MALE
            && gender != GenderPolicy.FEMALE)
        {
            return;
        }
        this.m_StoreTypeDatas[gender][eType].Add(id);
    }


    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xd = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xn = xd.SelectSingleNode("root/RECORDS");
        XmlNodeList xnl = xn.ChildNodes;

        DateTime totime = new System.DateTime(1970, 1, 1);
        // The epoch is converted to local time so that subtracting it from the locally parsed
        // times below gives the second counts stored in OnSaleTime, OnBeginTime and OnEndTime.
        DateTime curTime = System.TimeZone.CurrentTimeZone.ToLocalTime(totime);

        xdu.bw.Write(xnl.Count);
        foreach (XmlElement ele in xnl)
        {
            uint iItemID = UInt32.Parse(ele.GetAttribute("ItemID"));
            xdu.bw.Write((UInt32)iItemID);

            string strOnSaleTime = ele.GetAttribute("OnSaleTime");
            DateTime onSaleTime = DateTime.Parse(strOnSaleTime);
            // Convert.ToUInt32 rounds the seconds to the nearest whole value and throws
            // OverflowException for a time before the epoch or beyond the uint range.
            uint iOnSaleTime = System.Convert.ToUInt32((onSaleTime - curTime).TotalSeconds);
            xdu.bw.Write((UInt32)iOnSaleTime);

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Sort")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("OutOfSale")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("New")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Hot")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Discount")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Exp")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("TimeLi")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("SaleLi")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("BuyLi")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("NoShowBuy")));

            // Buy is stored as the buy category, and the next four attributes become prices[0] to
            // prices[3].
            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Buy")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("One")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Day7")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Day30")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Forever")));

            string strBeginTime = ele.GetAttribute("BeginTime");
            // Empty or "0" is stored as 0. Write(0) writes a 4-byte int, the same width ReadItem
            // reads back as UInt32.
            if (strBeginTime == System.String.Empty || strBeginTime == "0")
            {
                xdu.bw.Write(0);
            }
            else
            {
                onSaleTime = DateTime.Parse(strBeginTime);
                uint iBeginTime = System.Convert.ToUInt32((onSaleTime - curTime).TotalSeconds);
                xdu.bw.Write((UInt32)iBeginTime);
            }

            string strEndTime = ele.GetAttribute("EndTime");
            if (strEndTime == System.String.Empty || strEndTime == "0")
            {
                xdu.bw.Write(0);
            }
            else
            {
                onSaleTime = DateTime.Parse(strEndTime);
                uint iEndTime = System.Convert.ToUInt32((onSaleTime - curTime).TotalSeconds);
                xdu.bw.Write((UInt32)iEndTime);
            }
            
        }

        xdu.End();
    }
}
