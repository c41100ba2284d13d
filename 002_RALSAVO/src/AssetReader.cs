/*
 * Loads a purchase-cost table keyed by an (id, count) pair from a binary file, and builds that
 * file from the RECORDS rows of an XML sheet. Each row is four ints: AssetType, BuyCount, Cost and
 * Req, read back as key.id, key.count, Cost and req.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AssetReader : Singleton<AssetReader>, TableInterface
{
    /// <summary>
    /// Value-type key, so two TKey values with the same id and count find the same row.
    /// </summary>
    public struct TKey
    {
        public int id;
        public int count;
        public TKey(int _id, int _count)
        {
            id = _id;
            count = _count;
        }
    }
    public class TInfo
    {
        public TKey key;
		public int Cost;
		public int req;
    }
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public AssetReader()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/buyAsset.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

	//通过等级获取对应的表格数
    public int GetLoverCount(int level)
    {
        int CurCount = 0;
        foreach (var item in datas)
        {
            if (item.Key.id == 3516)
            {
            	if(item.Value.req <= level)
				{
					if(CurCount < item.Key.count)
					{
						CurCount = item.Key.count;
					}
				}

            }
        }
		return CurCount;
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

		return m_Datas[key];
    }

    public TInfo GetLargest(int id)
    {
        TInfo largest = null;
        // Probes counts from 1 up to 999 and stops at the first gap, so counts must run unbroken
        // from 1. Rows with counts 1, 2, 3 and 5 return the row for 3, and a missing count 1
        // returns null.
        for (int i = 1; i < 1000; ++i)
        {
            TInfo info = GetItem(new TKey(id, i));
            if (info == null)
            {
                break;
            }
            largest = info;
        }
        return largest;
    }

    public void ReadBinary()
    {
        this.m_Datas.Clear();
        XmlDataUtility util = new XmlDataUtility();
        System.IO.BinaryReader br = util.BeginReaderBinary(this.GetBinPath());



        TInfo row = null;
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            row = new TInfo();
            ReadItem(br, ref row);
            // Add throws on a repeated (id, count) pair, which stops the load.
            this.m_Datas.Add(row.key, row);
        }
        util.End();

    }

    public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.key.count = br.ReadInt32();
        row.Cost = br.ReadInt32();
		row.req = br.ReadInt32();
    }



    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, true);

        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("root/RECORDS");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        util.bw.Write((Int32)(xmlNodeList.Count));
        foreach (System.Xml.XmlElement ch in xmlNodeList)
        {
            util.bw.Write((Int32.Parse(ch.GetAttribute("AssetType"))));
            util.bw.Write((Int32.Parse(ch.GetAttribute("BuyCount"))));
            util.bw.Write((Int32.Parse(ch.GetAttribute("Cost"))));
            util.bw.Write((Int32.Parse(ch.GetAttribute("Req"))));
        }
        ///</根据xml表每列的数据类型进行编写>
        util.End();
    }


}
