/*
 * Loads the invite-activity table from a binary file into subtype records, each holding a
 * dictionary of detail rows, and offers lookups by subtype and detail id. WriteBinary builds that
 * file from XML, and ReadBinary must consume fields in exactly the same order and types.
 * ReadBinary first fills all subtype records from the frame rows, then attaches each named
 * section's rows to the subtype whose Node equals the section name. The constructor loads the data
 * before registering with ReaderManger.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

public class ActInviteReader : Singleton<ActInviteReader>, TableInterface
{
    public Dictionary<int, InviteActSubTypeVO> m_Datas = new Dictionary<int, InviteActSubTypeVO>();

    public ActInviteReader() {
        this.ReadBinary();
        ReaderManger.instance.Register(this);
    }

    /// <summary>
    /// Returns null when no record has this subtype, since TryGetValue leaves vo at its default.
    /// </summary>
    public InviteActSubTypeVO GetSubTypeVO(int subType) {
        InviteActSubTypeVO vo;
        m_Datas.TryGetValue(subType, out vo);
        return vo;
    }
    public InviteActDetailVO GetDetailVO(int subType, int index) {
        InviteActSubTypeVO vo = this.GetSubTypeVO(subType);
        if (vo != null){
            InviteActDetailVO detailVO;
            // The index is cast to uint to match the detail keys; a negative index wraps, so -1
            // looks up 4294967295.
            vo.detail.TryGetValue((uint)index, out detailVO);
            return detailVO;
        }
        return null;
    }

    public string GetBinPath() {
        return "Table/act_invite.bin";
    }

    public void ReadBinary()
    {
        // Clearing first lets a repeated call rebuild the table rather than hit duplicate keys.
        m_Datas.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader bindata = reader.BeginReaderBinary(this.GetBinPath());
        int numRow = bindata.ReadInt32();

        string rootNode = null;
        List<int> keys = new List<int>();
        for (int i = 0; i < numRow; i++) {
            InviteActSubTypeVO vo = new InviteActSubTypeVO();
            vo.detail = new Dictionary<uint, InviteActDetailVO>();
            ReadFrames(bindata, ref vo);
            // Dictionary.Add throws if two frames share a SubType.
            m_Datas.Add(vo.SubType, vo);
            keys.Add(vo.SubType);
        }
        // Reads one section per loaded subtype, so the file needs as many sections as frames.
        for (int i = 0, length = m_Datas.Count; i < length; i++) {

            rootNode = bindata.ReadString();
            numRow = bindata.ReadInt32();
            // Sections are matched by Node text, not by position, so each section name written by
            // WriteBinary must equal some frame's Node attribute.
            InviteActSubTypeVO vo = this.GetFrameByNode(rootNode);
            for (int j = 0; j < numRow; j++) {
                InviteActDetailVO param = new InviteActDetailVO();
                ReadParam(bindata, ref param);
                // Add throws on a duplicate detail id within one subtype.
                vo.detail.Add(param.Id, param);
            }
        }
    }

    /// <summary>
    /// Scans every subtype linearly and returns null when no Node matches.
    /// </summary>
    public InviteActSubTypeVO GetFrameByNode(string node) {
        foreach (KeyValuePair<int, InviteActSubTypeVO> kv in this.m_Datas) {
            if (kv.Value.Node == node) {
                return kv.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Reads fields in the order WriteParam writes them: three uints, then a string.
    /// </summary>
    public static void ReadParam(BinaryReader br, ref InviteActDetailVO detailVo)
    {
        detailVo.Id =  br.ReadUInt32();
        detailVo.Cond =  br.ReadUInt32();
        detailVo.Param =  br.ReadUInt32();
        detailVo.Desc =  br.ReadString();

    }

    /// <summary>
    /// Mirrors the frame loop in WriteBinary: an int SubType, then the Name, Node and Desc strings.
    /// </summary>
    public static void ReadFrames(BinaryReader br, ref InviteActSubTypeVO subTypeVo)
    {
        subTypeVo.SubType = br.ReadInt32();
        subTypeVo.Name =  br.ReadString();
        subTypeVo.Node =  br.ReadString();
        subTypeVo.Desc =  br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility reader = new XmlDataUtility();
        XmlDocument xmlDoc = reader.BeginWriteBinary(strRoot, strFile, true);

        XmlNode node,childNode;

        //----------------------frame---------------
        node = xmlDoc.SelectSingleNode("root/frame");
        XmlNodeList nodesList = node.ChildNodes;
        reader.bw.Write(nodesList.Count);
        foreach (XmlElement subNode in nodesList)
        {
            // SubType is parsed as hexadecimal, so an attribute of "1A" is stored as 26.
            reader.bw.Write(Convert.ToInt32(subNode.GetAttribute("SubType"), 16));
            reader.bw.Write(subNode.GetAttribute("Name"));
            reader.bw.Write(subNode.GetAttribute("Node"));
            reader.bw.Write(subNode.GetAttribute("Desc"));
        }

        // Each section is written as its name, then WriteParam's count and rows; that name is what
        // GetFrameByNode later matches against Node.
        node = xmlDoc.SelectSingleNode("root/bind");
        nodesList = node.ChildNodes;
        reader.bw.Write("bind");
        WriteParam(reader, nodesList);

        node = xmlDoc.SelectSingleNode("root/invite");
        nodesList = node.ChildNodes;
        reader.bw.Write("invite");
        WriteParam(reader, nodesList);

        node = xmlDoc.SelectSingleNode("root/call");
        nodesList = node.ChildNodes;
        reader.bw.Write("call");
        WriteParam(reader, nodesList);


        node = xmlDoc.SelectSingleNode("root/invitepay");
        nodesList = node.ChildNodes;
        reader.bw.Write("invitepay");
        WriteParam(reader, nodesList);

        node = xmlDoc.SelectSingleNode("root/login");
        nodesList = node.ChildNodes;
        reader.bw.Write("login");
        WriteParam(reader, nodesList);

        node = xmlDoc.SelectSingleNode("root/pay");
        nodesList = node.ChildNodes;
        reader.bw.Write("pay");
        WriteParam(reader, nodesList);

        node = xmlDoc.SelectSingleNode("root/dance");
        nodesList = node.ChildNodes;
        reader.bw.Write("dance");
        WriteParam(reader, nodesList);

        reader.End();
    }

    static void WriteParam(XmlDataUtility reader, XmlNodeList xmlNodesList)
    {
        reader.bw.Write(xmlNodesList.Count);
        foreach (XmlElement subNode in xmlNodesList)
        {
            // The Index attribute becomes the detail Id key and, unlike SubType, is parsed as
            // decimal.
            reader.bw.Write(uint.Parse(subNode.GetAttribute("Index")));
            reader.bw.Write(uint.Parse(subNode.GetAttribute("Cond")));
            reader.bw.Write(uint.Parse(subNode.GetAttribute("Param")));
            reader.bw.Write(subNode.GetAttribute("Desc"));
        }
    }
}
