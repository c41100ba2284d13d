/*
 * Loads random-gain rows into a dictionary keyed by the pair of Low and itemID, logging and
 * skipping duplicate pairs. WriteBinary turns TimeStart and TimeEnd from the XML into whole
 * seconds since the Unix epoch. The write order must match ReadItem: item id, then the GainSource
 * value twice, then start and end.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;




//@道具查看表：随机提示
///@li 使用正确 需要转化
public class LuckRewardViewMaterialTable : Singleton<LuckRewardViewMaterialTable>, TableInterface
{

    /// <summary>
    /// Composite key; struct equality compares both fields, so one item id may appear once per gain
    /// source.
    /// </summary>
    public struct TKey
    {
        public uint GainSource;

        public uint ItemID;
        public TKey(uint _GainSource, uint _ItemID) { GainSource = _GainSource; ItemID = _ItemID; }
    }


    public Dictionary<TKey, LuckyItemID> u_Datas = new Dictionary<TKey, LuckyItemID>();

    public LuckRewardViewMaterialTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/randomGain.bin"; }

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
			// The second field in the file, read into Low, serves as the key's GainSource.
			TKey mKey = new TKey(item.Low, item.itemID);
			if (!u_Datas.ContainsKey(mKey))
			{
				u_Datas.Add(mKey, item);
			}
			else
			{
				// On a duplicate pair the first row read is kept and later rows are dropped.
				Debug.LogError("randomGain 重复ID：" + item.itemID);
			}
        }

        xmlUtil.End();
    }

    public static void ReadItem(BinaryReader br, ref LuckyItemID row)
    {
        // Read order: itemID, Low, High, startTime, endTime. In the writer the second and third
        // fields both come from the GainSource attribute.
        row.itemID = (br.ReadUInt32());
        row.Low = (br.ReadUInt32());
        row.High = (br.ReadUInt32());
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
        // The epoch is converted to local time, so subtracting it from a locally parsed time gives
        // epoch seconds.
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        foreach (XmlElement RecChildNode in recChilds)
        {
            uint item_ID = uint.Parse(RecChildNode.GetAttribute("ItemID"));
            xmlUtil.bw.Write(item_ID);

            uint gainSourceType = uint.Parse(RecChildNode.GetAttribute("GainSource"));
            xmlUtil.bw.Write(gainSourceType);

            uint perCent = uint.Parse(RecChildNode.GetAttribute("GainSource"));
            xmlUtil.bw.Write(perCent);


            string _startTime = RecChildNode.GetAttribute("TimeStart");
            DateTime _startTime2 = DateTime.Parse(_startTime);
            // Convert.ToUInt32 rounds the seconds and throws OverflowException for times before
            // the epoch.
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
