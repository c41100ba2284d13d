/*
 * Maps task ids to icon names. The binary table is read as a count followed by uint and string
 * pairs, and written from the TaskID and Icon attributes under root/icon. GetItem returns an empty
 * string rather than null for an unknown task.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class TaskIconTable : Singleton<TaskIconTable>, TableInterface
{
    public struct TKey
    {
        public uint id;
        public TKey(uint _id)
        {
            id = _id;
        }
    }

    public class TaskIconInfo
    {
        public uint key;
        public string value;
    }

    Dictionary<uint, TaskIconInfo> m_Datas = new Dictionary<uint, TaskIconInfo>();

    public TaskIconTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/taskicon.bin";
    }

    public Dictionary<uint, TaskIconInfo> datas
    {
        get { return m_Datas; }
    }

    public string GetItem(uint key)
    {
        if (m_Datas.ContainsKey(key) == false)
            return string.Empty;

        return m_Datas[key].value;
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xdu = new XmlDataUtility();
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TaskIconTable.TaskIconInfo row = new TaskIconInfo();
            ReadItem(br, ref row);
            // Add throws on a repeated TaskID, so ids in the file must be unique.
            m_Datas.Add(row.key, row);
        }

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref TaskIconInfo row)
    {
        row.key = br.ReadUInt32();
        row.value = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xmlDoc = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xnodeM = xmlDoc.SelectSingleNode("root/icon");
        XmlNodeList ms = xnodeM.ChildNodes;
        xdu.bw.Write(ms.Count);
        foreach (XmlElement xnode in ms)
        {
            // TaskID is parsed as a decimal unsigned int; this uint-then-string order is what
            // ReadItem reads back.
            xdu.bw.Write(Convert.ToUInt32(xnode.GetAttribute("TaskID")));

            string icon = xnode.GetAttribute("Icon");
            xdu.bw.Write(icon);
        }
        xdu.End();
    }
}
