/*
 * Loads rank-up rows for suits and hairs from one binary file that holds two count-prefixed
 * sections, with suits first, and keys each section by rank in its own dictionary. WriteBinary
 * builds that file from the "suit" and "hair" row sets of an XML source and localizes the three
 * text columns. ReadItem reads each row back as rank, clip, material and addQuantity, the same
 * order the writer uses, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class GodRankUpReader : Singleton<GodRankUpReader>, TableInterface
{
    private Dictionary<int, TInfo> m_Suits = new Dictionary<int, TInfo>();
    private Dictionary<int, TInfo> m_Hairs = new Dictionary<int, TInfo>();

    public GodRankUpReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/GodRankUp.bin";
    }

    public Dictionary<int, TInfo> suits
    {
        get { return m_Suits; }
    }
    public Dictionary<int, TInfo> hairs
    {
        get { return m_Hairs; }
    }

    public void ReadBinary()
    {
        m_Suits.Clear();
        m_Hairs.Clear();

        XmlDataUtility xdu = new XmlDataUtility();

        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());
        // If the file can't be opened, both dictionaries stay empty after the Clear calls above.
        if (br == null)
        {
            return;
        }

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            Util.TryAddValue(m_Suits, row.rank, row);
        }

        // The hair section starts right after the last suit row, so the suit loop must consume
        // exactly its own rows first.
        count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            Util.TryAddValue(m_Hairs, row.rank, row);
        }

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.rank = br.ReadInt32();
        row.clip = br.ReadString();
        row.material = br.ReadString();
        row.addQuantity = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xd = xdu.BeginWriteBinary(strRoot, strFile, true);

        List<Dictionary<string, string>> suits = XmlDataUtility.GetMSORowsEx(xd, "suit");
        xdu.bw.Write(suits.Count);
        for (int i = 0; i < suits.Count; i++)
        {
            Dictionary<string, string> dic = suits[i];

            // Column names are used as they stand. The rank column is written as an int, and the
            // next three columns are localized and written in the order ReadItem assigns them to
            // clip, material and addQuantity.
            xdu.bw.Write(int.Parse(dic["品阶"]));
            string valStr = dic["升阶碎片"];

            valStr = LocalizationReader.instance.GetItem(valStr);
            xdu.bw.Write(valStr);

            valStr = dic["升阶材料"];
            valStr = LocalizationReader.instance.GetItem(valStr);
            xdu.bw.Write(valStr);

            valStr = dic["时效增加"];
            valStr = LocalizationReader.instance.GetItem(valStr);
            xdu.bw.Write(valStr);

        }

        // Same layout as the suit section, repeated for the hair rows.
        List<Dictionary<string, string>> hairs = XmlDataUtility.GetMSORowsEx(xd, "hair");
        xdu.bw.Write(hairs.Count);
        for (int i = 0; i < hairs.Count; i++)
        {
            Dictionary<string, string> dic = hairs[i];

            xdu.bw.Write(int.Parse(dic["品阶"]));

            string valStr = dic["升阶碎片"];

            valStr = LocalizationReader.instance.GetItem(valStr);
            xdu.bw.Write(valStr);

            valStr = dic["升阶材料"];
            valStr = LocalizationReader.instance.GetItem(valStr);
            xdu.bw.Write(valStr);

            valStr = dic["时效增加"];
            valStr = LocalizationReader.instance.GetItem(valStr);
            xdu.bw.Write(valStr);
        }

        xdu.End();
    }

    /// <summary>
    /// One rank-up row. rank is its key in both suits and hairs.
    /// </summary>
    public class TInfo
    {
        public int rank;     // 品阶
        public string clip;
        public string material;
        public string addQuantity;
    }

}
