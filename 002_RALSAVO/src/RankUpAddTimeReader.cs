/*
 * Stores, per rank, a list of added time values indexed by rarity, loaded from a binary table that
 * WriteBinary builds from comma separated addtime attributes. GetAddTime maps a rank and a rarity
 * to one of those values and returns 0 when the rank is unknown or the rarity has no entry.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class RankUpAddTimeReader : Singleton<RankUpAddTimeReader>, TableInterface
{
    public class TInfo
    {
        public int key;
        public List<int> times = new List<int>();
    }
    private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();

    public RankUpAddTimeReader()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/rankupAddTime.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get { return m_Datas; }
    }

    public int GetAddTime(int rank, int rarity)
    {
        if (!m_Datas.ContainsKey(rank))
        {
            return 0;
        }
        // Rarity is 1-based and clamped to indexes 0 to 5: rarity 1 or below reads times[0], and
        // rarity 9 reads times[5]. The check below still returns 0 when the row is shorter, e.g.
        // rarity 4 on a row with three times.
        rarity = Mathf.Clamp(rarity-1, 0, 5);
        if (rarity < 0 || rarity >= m_Datas[rank].times.Count)
        {
            return 0;
        }
        return m_Datas[rank].times[rarity];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo info = new TInfo();
            ReadItem(br, ref info);
            m_Datas.Add(info.key, info);
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            int time = br.ReadInt32();
            row.times.Add(time);
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode rec = doc.SelectSingleNode("RECORDS");
        XmlNodeList rowList = rec.ChildNodes;
        writer.bw.Write(rowList.Count);
        foreach (XmlElement ele in rowList)
        {
            writer.bw.Write(int.Parse(ele.GetAttribute("rank")));
            string ss = ele.GetAttribute("addtime");
            ss = ss.Trim();
            // Only outer whitespace is trimmed; "10, 20" still parses because int.Parse accepts
            // surrounding whitespace, but an empty attribute makes int.Parse throw.
            string[] times = ss.Split(',');
            writer.bw.Write(times.Length);
            for (int i = 0; i < times.Length; ++i)
            {
                writer.bw.Write(int.Parse(times[i]));
            }
        }
        writer.End();
    }
}
