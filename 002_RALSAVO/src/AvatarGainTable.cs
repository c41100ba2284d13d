/*
 * Maps avatar item ids to an icon, an open time and a list of sources read from avatarGain.bin.
 * WriteBinary produces two files: WriteSuit writes suit rows to Table/suitGain, then WriteAvatar
 * writes the avatar rows that ReadGain reads. Each avatar row is an id, an icon string and an open
 * time in seconds. It ends with a count and that many ints, which are cast to RALSAVO.ItemSource.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AvatarGainTable : Singleton<AvatarGainTable>, TableInterface
{
    public class TInfo
    {
        public uint itemID;		//ID
        public string strIcon;		//装备图标ID
        public uint opentime;		//开服时间
        /// <summary>
        /// Null, not an empty list, when the row lists no sources.
        /// </summary>
        public List<RALSAVO.ItemSource> gains;  //获取途径
    }
    private Dictionary<uint, TInfo> m_Datas = new Dictionary<uint, TInfo>();

    public AvatarGainTable()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public Dictionary<uint, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    public TInfo GetItem(uint key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

		return m_Datas[key];
    }

    /// <summary>
    /// Returns null both for an unknown id and for a known id with no sources, so the result alone
    /// cannot tell these two cases apart.
    /// </summary>
    public List<RALSAVO.ItemSource> GetItemGain(uint key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

		return m_Datas[key].gains;
    }

    public string GetBinPath()
    {
        return "Table/avatarGain.bin";
    }

    public void ReadBinary()
    {
        this.m_Datas.Clear();
        XmlDataUtility util = new XmlDataUtility();
        System.IO.BinaryReader br = util.BeginReaderBinary(this.GetBinPath());

        if (br == null)
        {
            return;
        }

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadGain(br, ref row);
            // When an itemID repeats, the first row is kept and later ones are skipped.
            if (!m_Datas.ContainsKey(row.itemID))
            {
                m_Datas.Add(row.itemID, row);
            }
        }

        util.End();

    }

    public static void ReadGain(System.IO.BinaryReader br, ref TInfo row)
    {
        row.itemID = br.ReadUInt32();
        row.strIcon = br.ReadString();
        row.opentime = br.ReadUInt32();
        int idCnt = br.ReadInt32();
        // The list is created only when the count is positive. With a count of 0 the loop does not
        // run, so gains stays null.
        if (idCnt > 0)
        {
            row.gains = new List<RALSAVO.ItemSource>();
        }
        for (int i = 0; i < idCnt; ++i)
        {
            int cmd = br.ReadInt32();
            row.gains.Add((RALSAVO.ItemSource)cmd);
        } 
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        WriteSuit(strRoot, strFile);
        WriteAvatar(strRoot, strFile);
    }

    public static void WriteAvatar(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, "Table/avatarGain");
        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("/root/Avatar");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        util.bw.Write((Int32)(xmlNodeList.Count));
        // This is 1970-01-01 converted to local time. Subtracting it from the parsed OpenTime
        // gives whole seconds, so a time one day after that start writes 86400. An empty OpenTime
        // writes 0, and a time before the start overflows the uint conversion and throws.
        System.DateTime dtStart = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        foreach (System.Xml.XmlElement ch in xmlNodeList)
        {
            uint id =uint.Parse(ch.GetAttribute("ItemID"));
            util.bw.Write(id);
            string icon = ch.GetAttribute("Icon");
            util.bw.Write(icon);
            string opentime = ch.GetAttribute("OpenTime");
            if (!string.IsNullOrEmpty(opentime))
            {
                System.DateTime dt = System.DateTime.Parse(opentime);
                uint uiSecound = System.Convert.ToUInt32((dt - dtStart).TotalSeconds);
                util.bw.Write(uiSecound);
            }
            else
                util.bw.Write((uint)0);
            

            string gainStr = ch.GetAttribute("Gain");
            if (string.IsNullOrEmpty(gainStr))
            {
                // Writes a zero count so that a row with no Gain still fits the reader's
                // count-then-items layout.
                util.bw.Write((Int32)0);
                continue;
            }
            // Gain has the form "a|b|c". Each part must be an integer that matches an
            // RALSAVO.ItemSource value.
            string[] gains = gainStr.Split('|');
            util.bw.Write((Int32)gains.Length);
            for (int i = 0; i < gains.Length; ++i)
            {
                util.bw.Write((Int32.Parse(gains[i])));
            }
        }
        ///</根据xml表每列的数据类型进行编写>
        util.End();
    }

    public static void WriteSuit(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, "Table/suitGain");
        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("/root/Suits");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        util.bw.Write((Int32)(xmlNodeList.Count));
        foreach (System.Xml.XmlElement ch in xmlNodeList)
        {
            // Suit rows are SuitType, SuitBox, Prize and Prize2, then the Desc attribute passed
            // through LocalizationReader.GetItem and written as a string.
            int type = int.Parse(ch.GetAttribute("SuitType"));
            util.bw.Write(type);
            int box = int.Parse(ch.GetAttribute("SuitBox"));
            util.bw.Write(box);
            string prize = ch.GetAttribute("Prize");
            util.bw.Write(prize);
            string prize2 = ch.GetAttribute("Prize2");
            util.bw.Write(prize2);
            string desc = Singleton<LocalizationReader>.instance.GetItem(ch.GetAttribute("Desc"));
            util.bw.Write(desc);
        }

        util.End();
    }
}
