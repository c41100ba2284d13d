/*
 * Holds a small id-to-call table read from a binary file, and writes that file from the RECORDS
 * node of an XML sheet. Each row is two ints, id then call, and ReadItem and WriteBinary must keep
 * that order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AutoAcceptTaskReader : Singleton<AutoAcceptTaskReader>, TableInterface
{
    public class TInfo
    {
        public int key;
        public int call;
    }
    private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
    public AutoAcceptTaskReader()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/auto_accept_task.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    /// <summary>
    /// Returns null for an unknown id instead of throwing.
    /// </summary>
    public TInfo GetItem(int key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[key];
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
            // Dictionary.Add throws on a repeated id, so ids in the sheet must be unique.
            this.m_Datas.Add(row.key, row);
        }
        util.End();

    }

    public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();
        row.call = br.ReadInt32();
    }



    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, true);

        // This path selects RECORDS at the document root, unlike the root/RECORDS path used by
        // AssetReader.
        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("RECORDS");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        util.bw.Write((Int32)(xmlNodeList.Count));
        foreach (System.Xml.XmlElement ch in xmlNodeList)
        {
            util.bw.Write((Int32.Parse(ch.GetAttribute("id"))));
            util.bw.Write((Int32.Parse(ch.GetAttribute("call"))));
        }
        ///</根据xml表每列的数据类型进行编写>
        util.End();
    }


}
