/*
 * Loads theme-activity server rows, each an id, a condition and a list of prize ids, from a binary
 * table, keeping the first row for each id. A missing file leaves the table empty, and GetItem
 * returns null for an unknown id.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class ThemeActivitySeverTable : Singleton<ThemeActivitySeverTable>, TableInterface
{
    public class TInfo
    {
        public uint id;
        public int condition;
        public List<uint> prize;
    }

    Dictionary<uint, ThemeActivitySeverTable.TInfo> m_Datas = new Dictionary<uint, TInfo>();

    public ThemeActivitySeverTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/ThemeActivitySever.bin";
    }

    public Dictionary<uint, TInfo> datas
    {
        get { return m_Datas; }
    }

    public ThemeActivitySeverTable.TInfo GetItem(uint key)
    {
        if (m_Datas.ContainsKey(key) == false)
            return null;

        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xdu = new XmlDataUtility();
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());
        if (br == null)
            return;

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            ThemeActivitySeverTable.TInfo row = new TInfo();
            ReadRightPart(br, ref row);
            if (m_Datas.ContainsKey(row.id) == false)
                m_Datas.Add(row.id, row);
        }

        xdu.End();
    }

    /// <summary>
    /// Reads the id, the condition, then a count and that many uint prize ids. The prize list is
    /// created only when the count is above zero, so a row with no prizes has a null list rather
    /// than an empty one.
    /// </summary>
    public static void ReadRightPart(BinaryReader br, ref TInfo row)
    {
        row.id = br.ReadUInt32();
        row.condition = br.ReadInt32();
        int count = br.ReadInt32();
        if (count > 0)
        {
            row.prize = new List<uint>();
        }
        for (int i = 0; i < count; i++)
        {
            uint ptype = br.ReadUInt32();
            row.prize.Add(ptype);
        }
    }
}
