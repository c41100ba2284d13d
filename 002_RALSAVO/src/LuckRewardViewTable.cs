/*
 * Loads item-gain rows into a dictionary keyed by item id only, logging and skipping repeated ids.
 * The binary layout matches LuckRewardViewMaterialTable except for field meaning: High is read
 * before Low, mirroring the writer's Gain3-then-Gain2 order. Start and end times are stored as
 * whole seconds since the Unix epoch.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;







//@道具查看表：随机提示
///@li 使用正确 需要转化
public class LuckRewardViewTable : Singleton<LuckRewardViewTable>, TableInterface
{
	/// <summary>
	/// Keyed by itemID; only the first row for each id is kept.
	/// </summary>
	public Dictionary<uint, LuckyItemID> u_Datas = new Dictionary<uint, LuckyItemID>();

    public LuckRewardViewTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/itemGain.bin"; }

    public List<LuckyItemID> datas
    {
        get { return u_Datas.Values.ToList(); }
    }

    public void ReadBinary()
    {
        u_Datas.Clear();

        XmlDataUtility xmlUtil = new XmlDataUtility();
        BinaryReader br = xmlUtil.BeginReaderBinary(GetBinPath());

        int countByNum = br.ReadInt32();

        for (int k = 0; k < countByNum; k++)
        {
            LuckyItemID item = new LuckyItemID();
			ReadItem(br, ref item);
			if (!u_Datas.ContainsKey(item.itemID))
			{
				u_Datas.Add(item.itemID, item);
			}
			else
			{
				// The rejected duplicate is logged by id and otherwise dropped.
				Debug.LogError("itemGain 重复ID：" + item.itemID);
			}
        }
        xmlUtil.End();
    }

    public static void ReadItem(BinaryReader br, ref LuckyItemID row)
    {
        // High comes before Low here, the reverse of LuckRewardViewMaterialTable.ReadItem.
        row.itemID = (br.ReadUInt32());
        row.High = (br.ReadUInt32());
        row.Low = (br.ReadUInt32());
        row.startTime = (br.ReadUInt32());
        row.endTime = (br.ReadUInt32());
    }


    // ------------------------------------------
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmlUtil = new XmlDataUtility();

        XmlDocument doc = xmlUtil.BeginWriteBinary(strRoot, strFile, true);
        XmlNode rec = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList recChilds = rec.ChildNodes;

        xmlUtil.bw.Write(recChilds.Count);
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        foreach (XmlElement RecChildNode in recChilds)
        {
            uint item_ID = uint.Parse(RecChildNode.GetAttribute("ItemID"));
            xmlUtil.bw.Write(item_ID);
            
            // Gain3 is written first and lands in High; Gain2 follows and lands in Low.
            uint High = uint.Parse(RecChildNode.GetAttribute("Gain3"));
            xmlUtil.bw.Write(High);
            uint Low = uint.Parse(RecChildNode.GetAttribute("Gain2"));

            xmlUtil.bw.Write(Low);


            string _startTime =RecChildNode.GetAttribute("TimeStart");
            DateTime _startTime2 = DateTime.Parse(_startTime);
            // Example: a TimeStart one hour after the local epoch is stored as 3600. A time before
            // the epoch makes the conversion throw.
            uint _startTime3 = Convert.ToUInt32((_startTime2 - startTime).TotalSeconds);
            xmlUtil.bw.Write(_startTime3);

            string _Limittime = RecChildNode.GetAttribute("TimeEnd");
            DateTime _endTime = DateTime.Parse(_Limittime);
            uint _endTime2 = Convert.ToUInt32((_endTime - startTime).TotalSeconds);
            xmlUtil.bw.Write(_endTime2);

        }

        xmlUtil.End();

    }
}
