 /*
  * Loads per-id big-prize rate lists with a tip string, and builds that table from the children of
  * root/frame. WriteBinary stores the rate text unchanged, and ReadItem splits it into integers
  * only at load time. ReadBinary logs each repeated id and passes every row to Util.TryAddValue.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;



public class CardBigPrizeData
{
    public int id;
    public List<int> bigPrizeRate;
    public string strTips;

}

public class CardBigPrizeRateTable : Singleton<CardBigPrizeRateTable>, TableInterface
{
    public CardBigPrizeRateTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    private Dictionary<int, CardBigPrizeData> m_Datas = new Dictionary<int, CardBigPrizeData>();

    public string GetBinPath() { return "Table/cardBigPrizeRate.bin"; }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility goUtility = new XmlDataUtility();
        BinaryReader br = goUtility.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int index = 0; index < count; index++)
        {
            CardBigPrizeData row = new CardBigPrizeData();
            ReadItem(br, ref row);
            // A repeated id is only reported here. What happens to the second row is left to
            // Util.TryAddValue.
            if (m_Datas.ContainsKey(row.id))
            {
                Debug.LogError("活动ID  KEY 重复请检查配表" + row.id);
            }
            Util.TryAddValue(m_Datas, row.id, row);
        }
        goUtility.End();
    }

    public static void ReadItem(BinaryReader br, ref CardBigPrizeData row)
    {
        row.id = br.ReadInt32();
        string strRate = br.ReadString();
        row.bigPrizeRate = new List<int>();
        // Parses the '|' separated rates in order, and any -1 empties the list and stops. For
        // example, "5|10|-1" yields an empty list while "5|10" yields [5, 10]. An empty string
        // splits into one empty entry, which int.Parse rejects with an exception.
        string[] vecRate = strRate.Split('|');
        for (int i = 0; i < vecRate.Length; i++)
        {
            int nRate = int.Parse(vecRate[i]);
            if (nRate == -1)
            {
                row.bigPrizeRate.Clear();
                break;
            }
            row.bigPrizeRate.Add(nRate);
        }
        row.strTips = br.ReadString();
    }


    public CardBigPrizeData GetItem(int id)
    {
        if (!m_Datas.ContainsKey(id))
            return null;
        return m_Datas[id];
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("root/frame");
        XmlNodeList nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);

        foreach (XmlElement element in nlitem)
        {
            // SubType is parsed as hexadecimal, so "1A" is stored as id 26. This value becomes the
            // dictionary key at load time.
            int nSubType = Convert.ToInt32(element.GetAttribute("SubType"), 16);
            goUtility.bw.Write(nSubType);
            // Written as raw text so that ReadItem can split it.
            string strRate = element.GetAttribute("BigPrizeRate");
            goUtility.bw.Write(strRate);
            string strTips = element.GetAttribute("WarmTips");
            goUtility.bw.Write(strTips);
        }
        goUtility.End();
    }
}
