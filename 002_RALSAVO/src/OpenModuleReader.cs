/*
 * Loads module-unlock rows from a binary file into two indexes built in one pass: one keyed by
 * ModuleID, and one grouping rows by their unlock string. WriteBinary builds that file from an XML
 * RECORDS list. It replaces Desc, ModuleName, TaskName and See with localized text, while Icon and
 * unlock are written as they are. ReadItem reads the fields back in the written order.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;

public class UnLockListVo
{
    public uint ModuleID;
    public uint option;
    public uint GuildID;
    public string unlock;
    public string Desc;
    public string ModuleName;
    public string TaskName;
    public string Icon;
    public uint SeeGui;
    public string See;
}
public class OpenModuleTable : Singleton<OpenModuleTable>, TableInterface
{
    /// <summary>
    /// u_Datas maps ModuleID to its row, and m_TypeDatas holds the same row objects grouped by
    /// unlock, so each row appears in both.
    /// </summary>
    private Dictionary<uint, UnLockListVo> u_Datas = new Dictionary<uint, UnLockListVo>();
    private Dictionary<string, List<UnLockListVo>> m_TypeDatas = new Dictionary<string, List<UnLockListVo>>();

    public OpenModuleTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/openModule.bin";
    }

    /// <summary>
    /// Builds a new list on every call. Adding or removing items in it does not change the table,
    /// though the row objects are shared.
    /// </summary>
    public List<UnLockListVo> datas
    {
        get
        {
            return u_Datas.Values.ToList();
        }
    }

    public UnLockListVo GetItem(uint key)
    {
        if (!u_Datas.ContainsKey(key))
        {
            return null;
        }

        return u_Datas[key];
    }

    /// <summary>
    /// Returns the stored list itself, so a caller that changes it changes the table; an unknown
    /// unlock value gives null.
    /// </summary>
    public List<UnLockListVo> GetTypeDatas(string unlock)
    {
        if (!m_TypeDatas.ContainsKey(unlock))
        {
            return null;
        }
        return m_TypeDatas[unlock];
    }

    public void ReadBinary()
    {
        // Both u_Datas and m_TypeDatas are cleared, so the table can be read again.
        u_Datas.Clear();
        m_TypeDatas.Clear();

        XmlDataUtility binReader = new XmlDataUtility();

        BinaryReader br = binReader.BeginReaderBinary(GetBinPath());

        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            UnLockListVo row = new UnLockListVo();
            ReadItem(br, ref row);
            // Dictionary.Add throws on a repeated ModuleID before the row reaches m_TypeDatas.
            u_Datas.Add(row.ModuleID, row);
            // A group list is created the first time an unlock value appears. For example, three
            // rows with unlock "A" end up in one list of three.
            if (!m_TypeDatas.ContainsKey(row.unlock))
            {
                m_TypeDatas.Add(row.unlock, new List<UnLockListVo>());
            }
            m_TypeDatas[row.unlock].Add(row);
        }
        binReader.End();
    }

    /// <summary>
    /// The read order (ModuleID, option, GuildID, Desc, ModuleName, TaskName, SeeGui, Icon, See,
    /// unlock) must match WriteBinary exactly.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref UnLockListVo row)
    {
        row.ModuleID = br.ReadUInt32();
        row.option = br.ReadUInt32();
        row.GuildID = br.ReadUInt32();
        row.Desc= br.ReadString();
        row.ModuleName = br.ReadString();
        row.TaskName = br.ReadString();
        row.SeeGui = br.ReadUInt32();
        row.Icon = br.ReadString();
        row.See = br.ReadString();
        row.unlock = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility binReader = new XmlDataUtility();
        XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("RECORDS");
        XmlNodeList records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; ++i)
        {
            XmlElement element = records[i] as XmlElement;
            binReader.bw.Write(uint.Parse(element.GetAttribute("ModuleID")));
            binReader.bw.Write(uint.Parse(element.GetAttribute("option")));
            binReader.bw.Write(uint.Parse(element.GetAttribute("GuildID")));
            // Desc, ModuleName, TaskName and See hold localization keys, and the translated text
            // is what goes into the file.
            string Desc = element.GetAttribute("Desc");
            string DescContent = Singleton<LocalizationReader>.instance.GetItem(Desc);
            binReader.bw.Write(DescContent);
            string ModuleName = element.GetAttribute("ModuleName");
            string ModuleNameContent = Singleton<LocalizationReader>.instance.GetItem(ModuleName);
            binReader.bw.Write(ModuleNameContent);
            string TaskName = element.GetAttribute("TaskName");
            string TaskNameContent = Singleton<LocalizationReader>.instance.GetItem(TaskName);
            binReader.bw.Write(TaskNameContent);
            binReader.bw.Write(uint.Parse(element.GetAttribute("SeeGui")));
            binReader.bw.Write(element.GetAttribute("Icon"));
            string See= element.GetAttribute("See");
            string SeeContent= Singleton<LocalizationReader>.instance.GetItem(See);
            binReader.bw.Write(SeeContent);
            binReader.bw.Write(element.GetAttribute("unlock"));
        }
        binReader.End();
    }
}
