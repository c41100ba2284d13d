/*
 * Loads and builds the skill table, keyed by skill id and level, and offers static icon path
 * helpers. WriteBinary converts each RECORDS child of an XML file into a fixed sequence of fields.
 * ReadItem must read the same sequence in the same order, since any shift corrupts every later
 * field and record. ReadBinary, run from the constructor before the table registers with
 * ReaderManger, fills m_Datas and gathers the distinct skill ids into allSkillIds. The path
 * helpers use no loaded data.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using UnityEngine;

/// <summary>
/// 游戏技能配置读取类
/// </summary>
public class GameSkillReader : Singleton<GameSkillReader>, TableInterface
{
    /// <summary>
    /// Equality compares id and level by value, so each level of a skill is a separate entry.
    /// </summary>
    public struct TKey
    {
        public int id;
        public int level;
        public TKey(int _id, int _level)
        {
            id = _id;
            level = _level;
        }
    }

    public class TInfo
    {
        public TKey key;
        public string name = string.Empty;
        public int level;
        public int mp;
        public int cd;
        public int scdSkill; // 共通技能ID，如果技能有cd，相同共通技能的技能也会触发cd
        public int reqLevel;
        public uint itemId;
        public int style1;
        public int style2;
        public int style3;
        public int option1;
        public int option2;
        public int option3;
        public int option4;
        public int option5;
        public int option6;
        public int option7;
        public int option8;
        public int option9;
        public int option10;
        public int effectId;
        public string script;
        public string desc;
        public int LevelUp;
    }

    Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    /// <summary>
    /// Starts empty; ReadBinary replaces it with the distinct ids in the order they first appear.
    /// </summary>
    int[] allSkillIds = { };

    /// <summary>
    /// 构造函数负责读取二进制表格
    /// </summary>
    public GameSkillReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/gameSkill.bin";
    }

    /// <summary>
    /// Lv1 to Lv4 map to skillEffect1 to skillEffect4; any other rarity, including None, falls back
    /// to skillEffect1.
    /// </summary>
    public static string GetSkillEffectIconPath(RALSAVO.SkillRarity rarity)
    {
        switch (rarity)
        {
            case RALSAVO.SkillRarity.enmSkillRarity_Lv1:
                return string.Format("Icon/skill/skillEffect{0}", "1");
            case RALSAVO.SkillRarity.enmSkillRarity_Lv2:
                return string.Format("Icon/skill/skillEffect{0}", "2");
            case RALSAVO.SkillRarity.enmSkillRarity_Lv3:
                return string.Format("Icon/skill/skillEffect{0}", "3");
            case RALSAVO.SkillRarity.enmSkillRarity_Lv4:
                return string.Format("Icon/skill/skillEffect{0}", "4");
        }
        return string.Format("Icon/skill/skillEffect{0}", "1");
    }

    public static string GetSkillIconPath(int skillid, int level)
    {
        return GetSkillIconPath_ForQuickAttr(skillid, level);
    }

    /// <summary>
    /// None and any value not listed give the gray background.
    /// </summary>
    public static string GetSkillRarityIcon(RALSAVO.SkillRarity rarity)
    {
        switch (rarity)
        {
            case RALSAVO.SkillRarity.enmSkillRarity_None:
                return "skillBgGray";
            case RALSAVO.SkillRarity.enmSkillRarity_Lv1:
                return "skillBgGreen";
            case RALSAVO.SkillRarity.enmSkillRarity_Lv2:
                return "skillBgBlue";
            case RALSAVO.SkillRarity.enmSkillRarity_Lv3:
                return "skillBgPurple";
            case RALSAVO.SkillRarity.enmSkillRarity_Lv4:
                return "skillBgGold";
        }
        return "skillBgGray";
    }

    /// <summary>
    /// The id is formatted as eight lowercase hex digits, so skill 26 gives Icon/skill/0x0000001a.
    /// </summary>
    public static string GetSkillIconPath_ForQuickAttr(int skillid, int level)
    {
        string SkillPath = string.Format("Icon/skill/0x{0}", skillid.ToString("x8"));
        return SkillPath;
    }

    public int[] AllSkillIds
    {
        get
        {
            return allSkillIds;
        }
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    #region 相关接口
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    /// <summary>
    /// Returns null when no row has this exact id and level.
    /// </summary>
    public TInfo GetItem(int skillId, int level)
    {
        return GetItem(new TKey(skillId, level));
    }

    /// <summary>
    /// Looks up level 1 of the skill; returns null if that skill has no level-1 row.
    /// </summary>
    public TInfo GetItem(int skillId)
    {
        return GetItem(new TKey(skillId, 1));
    }
    #endregion

    #region 二进制数据读取
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility Helper = new XmlDataUtility();
        BinaryReader br = Helper.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();

        // list keeps the ids unique, so rows (7,1), (7,2) and (9,1) give allSkillIds {7, 9}.
        List<int> list = new List<int>();
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Two rows with the same id and level make Dictionary.Add throw.
            m_Datas.Add(row.key, row);

            if (!list.Contains(row.key.id))
            {
                list.Add(row.key.id);
            }

            // Rebuilt from list on each pass, so after the loop it holds every distinct id.
            allSkillIds = list.ToArray();
        }
        Helper.End();
    }
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.level = br.ReadInt32();
        // LevelUp is read right after level because WriteBinary writes it there, not in the order
        // the TInfo fields are declared.
        row.LevelUp = br.ReadInt32();
        row.mp = br.ReadInt32();
        row.cd = br.ReadInt32();
        row.scdSkill = br.ReadInt32();
        row.reqLevel = br.ReadInt32();
        row.itemId = br.ReadUInt32();
        row.style1 = br.ReadInt32();
        row.style2 = br.ReadInt32();
        row.style3 = br.ReadInt32();
        row.option1 = br.ReadInt32();
        row.option2 = br.ReadInt32();
        row.option3 = br.ReadInt32();
        row.option4 = br.ReadInt32();
        row.option5 = br.ReadInt32();
        row.option6 = br.ReadInt32();
        row.option7 = br.ReadInt32();
        row.option8 = br.ReadInt32();
        row.option9 = br.ReadInt32();
        row.option10 = br.ReadInt32();
        row.effectId = br.ReadInt32();
        row.script = br.ReadString();
        row.desc = br.ReadString();
        // The key's level is set only here, after level has been read, so the stored key matches
        // GetItem(id, level).
        row.key.level = row.level;
    }
    #endregion

    //编辑器转换函数，不能在Start里面调用
    //在菜单栏调用
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility Helper = new XmlDataUtility();
        XmlDocument xml_table = Helper.BeginWriteBinary(strRoot, strFile, true);

        XmlNode node = xml_table.SelectSingleNode("root/RECORDS");
        XmlNodeList records = node.ChildNodes;

        Helper.bw.Write(records.Count);

        foreach (XmlElement xe in records)
        {
            // SkillID is parsed as hexadecimal, while every number below is decimal.
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("SkillID"), 16));
            string sName = xe.GetAttribute("Name");
            sName = Singleton<LocalizationReader>.instance.GetItem(sName);
            Helper.bw.Write(sName);
            // These Convert calls have no fallback: an empty or missing attribute makes them throw
            // FormatException and stops the conversion.
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Level")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("LevelUp")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("MP")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("CD")));
            int temp;
            // SCDSkill may be blank or non-numeric; it is then written as 0.
            if (!int.TryParse(xe.GetAttribute("SCDSkill"), out temp))
            {
                temp = 0;
            }
            Helper.bw.Write(temp);
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("ReqLevel")));
            Helper.bw.Write(Convert.ToUInt32(xe.GetAttribute("ItemID")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Style1")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Style2")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Style3")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option1")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option2")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option3")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option4")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option5")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option6")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option7")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option8")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option9")));
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("Option10")));
            // An Effect that cannot be parsed is written as -1, not 0.
            if (!int.TryParse(xe.GetAttribute("Effect"), out temp))
            {
                temp = -1;
            }
            Helper.bw.Write(temp);
            // Script is written as it stands, while Name and Desc go through LocalizationReader
            // first.
            Helper.bw.Write(xe.GetAttribute("Script"));
            string sDesc = xe.GetAttribute("Desc");
            sDesc = Singleton<LocalizationReader>.instance.GetItem(sDesc);
            Helper.bw.Write(sDesc);
        }

        Helper.End();
    }
}
