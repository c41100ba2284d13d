/*
 * Loads per-item anchor prize settings (cooldown seconds, effect id and effect time) from
 * anchorPrize.bin. Each row's id goes into an ordered list, and the row goes into a dictionary
 * keyed by id. WriteBinary writes four Int32 fields per root/RECORDS element, in the order ParseVO
 * reads them. The constructor loads the data and registers the table with ReaderManger.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
//配表结构定义
public class AnchorPrizeVO {
    public int id;//道具id cdSeconds effectId effectTime
    public int cdSeconds;
    public int effectId;
    public int effectTime;
}

//配表数据读取接口
public class AnchorPrizeReader : Singleton<AnchorPrizeReader>, TableInterface {
    /// <summary>
    /// Keeps file order and every id read, repeats included; it is the live list, not a copy.
    /// </summary>
    List<int> m_ItemList = new List<int>();
    Dictionary<int, AnchorPrizeVO> m_ItemDic = new Dictionary<int, AnchorPrizeVO>();

    public AnchorPrizeReader() {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() {
        return "Table/anchorPrize.bin";
    }
    public List<int> ItemList
    {
        get { return m_ItemList; }
    }
    /// <summary>
    /// Returns null when no row has this id, since TryGetValue leaves the out value at its default.
    /// </summary>
    public AnchorPrizeVO GetItem(int itemid)
    {
        AnchorPrizeVO pv = null;
        m_ItemDic.TryGetValue(itemid, out pv);
        return pv;
    }

    public void ReadBinary() {
        // 解析自定义的数据，返回对象
        m_ItemList.Clear();
        m_ItemDic.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());
        int count = reader.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            AnchorPrizeVO data = new AnchorPrizeVO();
            ParseVO(reader, ref data);
            m_ItemList.Add(data.id);
            // The list always gets the id, while a repeated id's handling in the dictionary is
            // decided by Util.TryAddValue.
            Util.TryAddValue(m_ItemDic, data.id, data);
        }
    }

    private void ParseVO(System.IO.BinaryReader br, ref AnchorPrizeVO vo)
    {
        vo.id = br.ReadInt32();
        vo.cdSeconds = br.ReadInt32();
        vo.effectId = br.ReadInt32();
        vo.effectTime = br.ReadInt32();
    }

    public static void WriteBinary(string strRoot, string strFile) {
        XmlDataUtility utility = new XmlDataUtility();
        XmlDocument xml = utility.BeginWriteBinary(strRoot, strFile, true);
        //把对应的数据记录根节点稍出来
        XmlNode root = xml.SelectSingleNode("root/RECORDS");

        //数据对象的节点
        XmlNodeList list = root.ChildNodes;
        //先写入数据的技术
        utility.bw.Write(list.Count);

        foreach (XmlElement node in list) {
            // Every attribute is required; a missing or blank one makes int.Parse throw.
            utility.bw.Write(int.Parse(node.GetAttribute("id")));
            utility.bw.Write(int.Parse(node.GetAttribute("cdSeconds")));
            utility.bw.Write(int.Parse(node.GetAttribute("effectId")));
            utility.bw.Write(int.Parse(node.GetAttribute("effectTime")));
        }

        utility.End();
    }
}
