/*
 * Holds per-level recommendation data: target totals, accuracy and level, plus lists of
 * recommended avatars and skills, keyed by level id. WriteBinary reads spreadsheet-style rows
 * through XmlDataUtility.GetMSORowsEx and encodes each nested list as a count followed by pairs,
 * and ReadItem decodes the same layout. Any mismatch in field order or pair size between the two
 * shifts every later read in the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class FailGuideReader : Singleton<FailGuideReader>, TableInterface
{
    //推荐服装
    public class AvatarRecommend
    {
        public int avatarId;    //推荐id
        public int rank;    //推介进度
    }

    //推荐技能
    public class SkillRecommend
    {
        public int skillId;
        public int level;   //等级
    }

    public class TInfo
    {
        public int levelId;  //关卡id
        public int manValue; //推荐舞艺值，总战斗力
        public int rateValue;    //推荐准确率
        public int levelValue;   //推荐等级
        public List<AvatarRecommend> avatars = new List<AvatarRecommend>(); //推荐装备
        public List<SkillRecommend> skills = new List<SkillRecommend>();    //推荐技能卡
    }

    Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();

    public FailGuideReader()
    {

        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/FailGuide.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get { return m_Datas; }
    }
    
    public FailGuideReader.TInfo GetItem( int key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
        // With no reader the table stays empty, since the Clear above has already run, and no
        // exception is raised.
        if (reader == null) { return; }
        int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(reader, ref row);
            Util.TryAddValue(m_Datas, row.levelId, row);
        }
        xmldata.End();
    }
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.levelId = br.ReadInt32();
        row.manValue = br.ReadInt32();
        row.rateValue = br.ReadInt32();
        row.levelValue = br.ReadInt32();
        // Avatar and skill lists are each stored as a count followed by two ints per entry.
        int avatarCount = br.ReadInt32();
        for(int i=0;i<avatarCount;++i)
        {
            AvatarRecommend avatar = new AvatarRecommend();
            avatar.avatarId = br.ReadInt32();
            avatar.rank = br.ReadInt32();
            row.avatars.Add(avatar);
        }
        int skillCount = br.ReadInt32();
        for (int i = 0; i < skillCount; ++i)
        {
            SkillRecommend skill = new SkillRecommend();
            skill.skillId = br.ReadInt32();
            skill.level = br.ReadInt32();
            row.skills.Add(skill);
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot, strFile, true);
        List<Dictionary<string, string>> rows = XmlDataUtility.GetMSORowsEx(xmlDoc, "common");
        xmldata.bw.Write(rows.Count);
        for(int i=0;i<rows.Count;++i)
        {
            Dictionary<string, string> row = rows[i];
            xmldata.bw.Write(int.Parse(row["关卡"]));
            // Blank cells become 0 instead of failing int.Parse; the level id column has no such
            // fallback and must hold a number.
            xmldata.bw.Write( (row["推荐舞艺值"]==string.Empty? (int)0:int.Parse(row["推荐舞艺值"] ))  ) ;
            xmldata.bw.Write( (row["推荐准确率"]==string.Empty? (int)0:int.Parse(row["推荐准确率"]))  ) ;
            xmldata.bw.Write( (row["推荐等级"]==string.Empty? (int)0:int.Parse(row["推荐等级"]))  ) ;
            string avatars = row["推荐服饰"];
            if (string.IsNullOrEmpty(avatars))
            {
                xmldata.bw.Write(0);
            }
            else
            {
                // Entries are separated by '|' and each is "avatarId:rank"; "3001:2|3005:1" writes
                // count 2, then 3001, 2, 3005, 1.
                string[] avatar_set = avatars.Split('|');
                xmldata.bw.Write(avatar_set.Length);
                for (int j = 0; j < avatar_set.Length; ++j)
                {
                    string[] avatar = avatar_set[j].Split(':');
                    // Every colon-separated number is written, so each entry must contain exactly
                    // two for ReadItem, which reads two ints per avatar, to stay aligned.
                    for (int k = 0; k < avatar.Length; k++)
                    {
                        xmldata.bw.Write(int.Parse(avatar[k]));
                    }
                }
            }
            string skills = row["推荐技能"];
            if (string.IsNullOrEmpty(skills))
            {
                xmldata.bw.Write(0);
            }
            else
            {
                string[] skill_set = skills.Split('|');
                xmldata.bw.Write(skill_set.Length);
                for (int j = 0; j < skill_set.Length; ++j)
                {
                    string[] skill = skill_set[j].Split(':');
                    // Skill ids are hexadecimal and levels decimal: "1A:3" writes 26 then 3.
                    xmldata.bw.Write( Convert.ToInt32(skill[0],16));
                    xmldata.bw.Write(int.Parse(skill[1]));
                }
            }
        }
        xmldata.End();
    }
}
