/*
 * Loads three lists from one binary file: official platform ids, recharge discounts, and function
 * ids that official platforms may show. WriteBinary writes the sections from root/RECORDS,
 * root/Discounts and root/FUNCTIONS, each as a count followed by its entries. ReadBinary must read
 * them in that same order. The queries then check platform membership, function visibility and the
 * discount for a recharge amount.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;


/// <summary>
/// One discount row; id, recharge and discount are read in that order.
/// </summary>
public class OfficialDiscountVO
{
    public int id;
    public int recharge;
    public int discount;
}

public class OfficialReader : Singleton<OfficialReader>, TableInterface
{
    ///官方ID--渠道名对应
    private Dictionary<string, string> m_OfficialPlatformId = new Dictionary<string, string>();

    //官方折扣
    private Dictionary<int, OfficialDiscountVO> m_OfficialDiscountDic = new Dictionary<int, OfficialDiscountVO>();

    //渠道功能控制
    private List<int> FunctionContorlList = new List<int>();

    public OfficialReader()
    {

        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/official.bin";
    }

    public void ReadBinary()
    {
        // All three collections are cleared first, so a repeated read does not mix in old entries.
        m_OfficialPlatformId.Clear();
        m_OfficialDiscountDic.Clear();
        FunctionContorlList.Clear();

        XmlDataUtility binReader = new XmlDataUtility();

        BinaryReader br = binReader.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            string id= br.ReadString();
            // The id is stored as both key and value, and only the keys are ever looked up.
            Util.TryAddValue(m_OfficialPlatformId, id, id);
        }

        //读折扣
        count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            OfficialDiscountVO discountVO = new OfficialDiscountVO();
            readDisount(br, ref discountVO);
            // Discounts are keyed by recharge amount, not by their own id, which is why
            // GetDiscount takes the amount.
            Util.TryAddValue(m_OfficialDiscountDic, discountVO.recharge, discountVO);
        }

        //读功能控制
        count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            FunctionContorlList.Add(br.ReadInt32());
        }

    }

    public void readDisount(BinaryReader br, ref OfficialDiscountVO vo)
    {
        vo.id = br.ReadInt32();
        vo.recharge = br.ReadInt32();
        vo.discount = br.ReadInt32();
    }

    public bool isOfficial(string id)
    {
        return m_OfficialPlatformId.ContainsKey(id);
    }

    /// <summary>
    /// Returns true only if the platform is official and the function id is listed. The function
    /// list is shared by every official platform rather than kept per platform.
    /// </summary>
    public bool ShowFunc(string platId,int funcId)
    {
        return m_OfficialPlatformId.ContainsKey(platId) &&
            FunctionContorlList.Contains(funcId);
    }

    /// <summary>
    /// TryGetValue overwrites vO, so an amount with no discount row returns null, not an empty
    /// discount.
    /// </summary>
    public OfficialDiscountVO GetDiscount(int recharge)
    {
        OfficialDiscountVO vO = new OfficialDiscountVO();
        m_OfficialDiscountDic.TryGetValue(recharge,out vO);
        return vO;
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility binReader = new XmlDataUtility();
        XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile,true);

        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; i++)
        {
            XmlElement element = records[i] as XmlElement;
            // Platform ids are written as strings with no parsing.
            binReader.bw.Write(element.GetAttribute("id"));
        }

        root = doc.SelectSingleNode("root/Discounts");
        records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; i++)
        {
            XmlElement element = records[i] as XmlElement;

            binReader.bw.Write(int.Parse(element.GetAttribute("id")));
            binReader.bw.Write(int.Parse(element.GetAttribute("recharge")));
            binReader.bw.Write(int.Parse(element.GetAttribute("discount")));

        }

        root = doc.SelectSingleNode("root/FUNCTIONS");
        records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; i++)
        {
            XmlElement element = records[i] as XmlElement;
            binReader.bw.Write(int.Parse(element.GetAttribute("id")));
        }

        binReader.End();
    }
}
