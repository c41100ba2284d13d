/*
 * Loads anchor display info from anchor.bin into a dictionary keyed by the anchor string, where
 * each entry holds an anchor key, a name and a picture string. WriteBinary writes the three
 * attributes of each root/RECORDS element as strings, in the order ParseVO reads them. The
 * constructor loads and registers the table.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
//配表结构定义
public class AnchorInfoVO {
    public string anchor;
    public string name;
    public string pic;
}

//配表数据读取接口
public class AnchorReader : Singleton<AnchorReader>, TableInterface {
    Dictionary<string, AnchorInfoVO> m_AnchorDic = new Dictionary<string, AnchorInfoVO>();
    public AnchorReader() {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    /// <summary>
    /// Returns null for an unknown anchor; a null anchorid makes TryGetValue throw.
    /// </summary>
    public AnchorInfoVO GetVO(string anchorid)
    {
        AnchorInfoVO av = null;
        m_AnchorDic.TryGetValue(anchorid, out av);
        return av;
    }

    public string GetBinPath() {
        return "Table/anchor.bin";
    }

    public void ReadBinary() {
        // 解析自定义的数据，返回对象
        m_AnchorDic.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());
        int count = reader.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            AnchorInfoVO data = new AnchorInfoVO();
            ParseVO(reader, ref data);
            // Keys compare as exact, case-sensitive strings, so "Ab" and "ab" are separate
            // anchors.
            Util.TryAddValue(m_AnchorDic, data.anchor, data);
        }
    }

    private void ParseVO(BinaryReader br, ref AnchorInfoVO vo)
    {
        vo.anchor = br.ReadString();
        vo.name = br.ReadString();
        vo.pic = br.ReadString();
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
            utility.bw.Write(node.GetAttribute("anchor"));
            utility.bw.Write(node.GetAttribute("name"));
            utility.bw.Write(node.GetAttribute("pic"));
        }

        utility.End();
    }
}
