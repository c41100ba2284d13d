/*
 * Loads raffle activity configuration from a binary table into two lookups: display rows keyed by
 * type, and prize pool rows grouped first by subType and then by batch. WriteBinary builds that
 * binary from XML, writing a "root/frame" section and then a "root/pool" section, each prefixed by
 * its Int32 row count. ReadBinary must consume the same fields in the same order. The constructor
 * loads the data once and registers the table with ReaderManger, and both lookups return null when
 * a key is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

/// <summary>
/// One row of the frame section; type is its key in m_Datas and comes from the hexadecimal SubType
/// attribute.
/// </summary>
public class ActRafflesData
{
    public int type;
    public string strName;
    public string strIconName;
    public string strOpenPanel;
    public string strDesc;
}

public struct TPoolKey
{
    public int batch;
    public int type;

    public TPoolKey(int _batch,int _type)
    {
        batch = _batch;
        type = _type;
    }
}

public class ActPoolData
{
    public int iBatch;
    public int subType;
    public int itemID;
    public int nQuantity;
    /// <summary>
    /// Zero when the XML pool row had no ShowPrize attribute or it was empty.
    /// </summary>
    public int showPrize;
}


public class ActRafflesTable : Singleton<ActRafflesTable>, TableInterface
{
    private Dictionary<int, ActRafflesData> m_Datas = new Dictionary<int, ActRafflesData>();
    /// <summary>
    /// Outer key is subType and inner key is batch; each list keeps its pool rows in file order.
    /// </summary>
    private Dictionary<int, Dictionary<int, List<ActPoolData>>> m_actPoolDict = new Dictionary<int, Dictionary<int, List<ActPoolData>>>();

    public ActRafflesTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/act_raffles.bin";
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());

        int count = reader.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            var row = new ActRafflesData();
            ReadItem(reader, ref row);
            // A repeated type is only logged here; what happens to the second row is decided by
            // Util.TryAddValue.
            if (m_Datas.ContainsKey(row.type))
            {
                Debug.LogError("ActRaffles ID  KEY 重复请检查配表" + row.type);
            }
            Util.TryAddValue(m_Datas, row.type, row);
        }

        m_actPoolDict.Clear();
        count = reader.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            var row = new ActPoolData();
            ReadPoolItem(reader,ref row);

            // Both dictionary levels are created on first use, so every subType and batch present
            // ends up with a non-empty list; e.g. rows (subType 5, batch 1), (5, 1), (5, 2) give
            // m_actPoolDict[5] = {1: two rows, 2: one row}.
            Dictionary<int, List<ActPoolData>> batchDict = null;
            if( m_actPoolDict.ContainsKey(row.subType) )
            {
                batchDict = m_actPoolDict[row.subType];
            }
            else
            {
                batchDict = new Dictionary<int, List<ActPoolData>>();
                m_actPoolDict.Add(row.subType, batchDict);
            }

            List<ActPoolData> _list = null;
            if( batchDict.ContainsKey(row.iBatch) )
            {
                _list = batchDict[row.iBatch];
            }
            else
            {
                _list = new List<ActPoolData>();
                batchDict.Add(row.iBatch, _list);
            }

            _list.Add(row);
        }
        
        utility.End();
    }

    public static void ReadItem(BinaryReader br, ref ActRafflesData row)
    {
        row.type = br.ReadInt32();
        row.strName = br.ReadString();
        row.strIconName = br.ReadString();
        row.strOpenPanel = br.ReadString();
        row.strDesc = br.ReadString();
    }

    public static void ReadPoolItem(BinaryReader br, ref ActPoolData row)
    {
        row.iBatch = br.ReadInt32();
        row.subType = br.ReadInt32();

        // PrizeList is stored as "itemID-quantity", e.g. "1001-5" gives itemID 1001 and nQuantity
        // 5; only the first two parts are used, and a value without '-' makes _infoArr[1] throw.
        string strPrize = br.ReadString();
        string[] _infoArr = strPrize.Split('-');
        row.itemID = Convert.ToInt32(_infoArr[0]);
        row.nQuantity = Convert.ToInt32(_infoArr[1]);

        row.showPrize = br.ReadInt32();
    }

    public ActRafflesData GetItem(int type)
    {
        if (!m_Datas.ContainsKey(type))
            return null;

        return m_Datas[type];
    }

    /// <summary>
    /// Returns the stored inner dictionary itself, so a caller's changes to it stay in the table
    /// until the next ReadBinary clears it.
    /// </summary>
    public Dictionary<int,List<ActPoolData>> GetActBatchDict(int subType)
    {
        if( m_actPoolDict.ContainsKey(subType) )
        {
            return m_actPoolDict[subType];
        }

        return null;
    }

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility utility = new XmlDataUtility();
		XmlDocument xml = utility.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = xml.SelectSingleNode("root/frame");

        //数据对象的节点
        XmlNodeList list = root.ChildNodes;
        //先写入数据的技术
        utility.bw.Write(list.Count);
        foreach (XmlElement node in list)
        {
            // SubType is parsed in base 16, so "1A" is stored as 26; the pool section parses it
            // the same way, so both sections key on the same numbers.
            int type = Convert.ToInt32(node.GetAttribute("SubType"), 16);
            utility.bw.Write(type);
            string name = node.GetAttribute("Name");
            utility.bw.Write(name);
            string iconName = node.GetAttribute("IconName");
            utility.bw.Write(iconName);
            string openPanel = node.GetAttribute("OpenPanel");
            utility.bw.Write(openPanel);
            string desc = node.GetAttribute("Desc");
            utility.bw.Write(desc);
        }

        root = xml.SelectSingleNode("root/pool");

        //数据对象的节点
        list = root.ChildNodes;
        //先写入数据的技术
        utility.bw.Write(list.Count);
        foreach (XmlElement node in list)
        {
            // Batch, unlike SubType, is parsed as decimal.
            int iBatch = Convert.ToInt32(node.GetAttribute("Batch"));
            utility.bw.Write(iBatch);

            int subType = Convert.ToInt32(node.GetAttribute("SubType"), 16);
            utility.bw.Write(subType);

            string strPrizeinfo = node.GetAttribute("PrizeList");
            utility.bw.Write(strPrizeinfo);

            string showPrize = node.GetAttribute("ShowPrize");

            // A missing or empty ShowPrize is written as 0, so every pool row keeps the same field
            // layout that ReadPoolItem expects.
            if( string.IsNullOrEmpty(showPrize) )
            {
                utility.bw.Write(0);
            }
            else
            {
                int value = Convert.ToInt32(showPrize);
                utility.bw.Write(value);
            }
        }
        utility.End();
	}
}
