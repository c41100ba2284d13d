/*
 * Loads love-task rows from a binary table into a dictionary keyed by task ID as soon as the
 * singleton is built, then registers the table with the reader manager. ReadItem fixes the field
 * order of each row, and callers reach rows through GetItem or the datas list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Linq;

//爱情值任务表
public class LoveTaskVo
{
    public string Desc;
    public uint ID;
    public string Name;
    public uint NeedLevel;
    public string Prize;
    public uint Probability;
    public uint Quality;
    public uint SubType;
    public uint Type;
    public string TypeName;
    public uint color;
    public string tip;
    public string MoneyUse;
}

public class LoveTaskTable : Singleton<LoveTaskTable>, TableInterface
{
    /// <summary>
    /// Keyed by LoveTaskVo.ID; a repeated ID in the file makes Dictionary.Add throw partway through
    /// ReadBinary.
    /// </summary>
    private Dictionary<uint, LoveTaskVo> m_Datas = new Dictionary<uint, LoveTaskVo>();

    public LoveTaskTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/loverTask.bin";
    }

    public List<LoveTaskVo> datas
    {
        // Builds a new list on every access, so editing the list leaves the table alone, but the
        // row objects inside are the same instances the table holds.
        get { return m_Datas.Values.ToList(); }
    }

    public LoveTaskVo GetItem(uint key)
    {
        // Unknown keys yield null instead of throwing, so callers must null-check.
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[key];
    }

    // 读取二进制参数表
    public void ReadBinary()
    {
        // Clearing first lets ReadBinary run again without Add failing on IDs already present.
        m_Datas.Clear();

        XmlDataUtility xmlUtil = new XmlDataUtility();
        BinaryReader br = xmlUtil.BeginReaderBinary(GetBinPath());

        // The file starts with a 32-bit row count; exactly that many rows follow.
        int linecount = br.ReadInt32();

        for (int k = 0; k < linecount; k++)
        {
            LoveTaskVo item = new LoveTaskVo();
            ReadItem(br, ref item);
            m_Datas.Add(item.ID, item);
        }

        xmlUtil.End();
    }

    /// <summary>
    /// Fields must be read in exactly the order they were written; note that tip is read before
    /// color, unlike the declaration order in LoveTaskVo.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref LoveTaskVo row)
    {
        row.Desc = br.ReadString();
        row.ID = br.ReadUInt32();
        row.Name = br.ReadString();
        row.NeedLevel = br.ReadUInt32();
        row.Prize = br.ReadString();
        row.Probability = br.ReadUInt32();
        row.Quality = br.ReadUInt32();
        row.SubType = br.ReadUInt32();
        row.Type = br.ReadUInt32();
        row.TypeName = br.ReadString();
        row.tip = br.ReadString();
        row.color = br.ReadUInt32();
        row.MoneyUse = br.ReadString();
    }


    // ------------------------------------------
    public static void WriteBinary(string strRoot, string strFile)
    {
    }
}
