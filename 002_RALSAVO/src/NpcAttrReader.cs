/*
 * Holds per-NPC attributes, skills and portrait data, loaded from a binary file into a dictionary
 * keyed by NPC id when the singleton is built. WriteBinary turns an XML export (root/RECORDS) into
 * that file. It flattens the dash-separated attribute string and the pipe-separated skill string
 * into count-prefixed lists, and ReadItem reads them back in the same order. The Get helpers wrap
 * GetItem and return fixed fallbacks when an id is unknown.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class NpcAttrReader : Singleton<NpcAttrReader>, TableInterface
{
    /// <summary>
    /// One skill entry; ReadItem fills it in the order Id, Level, Rarity.
    /// </summary>
    public class TSkill
    {
        public int Id;
        public int Rarity;
        public int Level;
    }

    public class TInfo
    {
        public int key;
        public string namex;
        /// <summary>
        /// Man, Int, Dex, Per, Cha and Fee read positions 0 through 5 of attrs and return 0 when
        /// the list is shorter. For example, a row with only three attributes reports 0 for Per,
        /// Cha and Fee.
        /// </summary>
        public int Man
        {
        	get
        	{
        		if (attrs.Count > 0)
        			return attrs[0];
        		return 0;
        	}
        }
        
        public int Int
        {
        	get
        	{
        		if (attrs.Count > 1)
        			return attrs[1];
        		return 0;
        	}
        }
        
        public int Dex
        {
        	get
        	{
        		if (attrs.Count > 2)
        			return attrs[2];
        		return 0;
        	}
        }
        
        public int Per
        {
        	get
        	{
        		if (attrs.Count > 3)
        			return attrs[3];
        		return 0;
        	}
        }
        
        public int Cha
        {
        	get
        	{
        		if (attrs.Count > 4)
        			return attrs[4];
        		return 0;
        	}
        }
        
        public int Fee
        {
        	get
        	{
        		if (attrs.Count > 5)
        			return attrs[5];
        		return 0;
        	}
        }
        
        /// <summary>
        /// Both lists are created here so ReadItem can append to them directly.
        /// </summary>
        public List<int> attrs = new List<int>();
        public List<TSkill> skills = new List<TSkill>();
        public uint gender;
        public uint headPicId;
        public int level;
        public int power;
    }
    
    private Dictionary<int, TInfo> m_Datas;
    public NpcAttrReader()
    {
        m_Datas = new Dictionary<int, TInfo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/npcAttr.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    public TInfo GetItem(int key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[key];
    }
    
    /// <summary>
    /// Unknown ids give an empty name. The gender, head picture and level helpers below fall back
    /// to 1, and GetPower falls back to 0.
    /// </summary>
    public string GetNPCName(int key)
    {
    	TInfo info = GetItem(key);
    	if (info == null)
    		return string.Empty;
    	return info.namex;
    }
    
    public uint GetNPCGender(int key)
    {
    	TInfo info = GetItem(key);
    	if (info == null)
    		return 1;
    	return info.gender;
    }
    
    public uint GetHeadPicId(int key)
    {
    	TInfo info = GetItem(key);
    	if (info == null)
    		return 1;
    	return info.headPicId;
    }

	public int GetLevel(int key)
	{
		TInfo info = GetItem(key);
    	if (info == null)
    		return 1;
    	return info.level;
	}
    
   	public int GetPower(int key)
    {
    	TInfo info = GetItem(key);
    	if (info == null)
    		return 0;
    	return info.power;
    }
    
    /// <summary>
    /// Goes through GetLevel, so an unknown id gives "Lv.1".
    /// </summary>
    public string GetLevelString(int key)
    {
    	return "Lv." + GetLevel(key).ToString();
    }
    
    /// <summary>
    /// Casts the stored gender number straight to RALSAVO.Gender and asks GameUtils for the in-game
    /// head picture URL; unknown ids give an empty string.
    /// </summary>
    public string GetPhotoUrl(int key)
    {
    	TInfo info = GetItem(key);
    	if (info == null)
    		return string.Empty;
    	return GameUtils.HeadPhotoUrl((RALSAVO.Gender)info.gender, info.headPicId, RALSAVO.PicType.enmPicType_HeadGame);
    }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility binReader = new XmlDataUtility();

        BinaryReader br = binReader.BeginReaderBinary(GetBinPath());

        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Dictionary.Add throws if two records share an NPC id.
            m_Datas.Add(row.key, row);
        }
        binReader.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();
        row.namex = br.ReadString();
        // Attributes are count-prefixed ints. The count comes from the split in WriteBinary, so a
        // row can hold fewer or more than six.
        int attrCount = br.ReadInt32();
        for (int i = 0; i < attrCount; i++)
            row.attrs.Add(br.ReadInt32());
        // Each skill is three ints, read as Id, Level, Rarity to match the order WriteBinary
        // writes them.
        int skillCount = br.ReadInt32();
		for (int i = 0; i < skillCount; i++)
		{
			TSkill t = new TSkill();
			t.Id = br.ReadInt32();
			t.Level = br.ReadInt32();
			t.Rarity = br.ReadInt32();
			row.skills.Add(t);
		}
		// The head picture is read before gender, the same order in which WriteBinary writes them.
		row.headPicId = br.ReadUInt32();
        row.gender = br.ReadUInt32();
		row.level = br.ReadInt32();
		row.power = br.ReadInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility binReader = new XmlDataUtility();
        XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; ++i)
        {
            XmlElement element = records[i] as XmlElement;

            binReader.bw.Write(int.Parse(element.GetAttribute("NPCID")));
            string str01 = element.GetAttribute("Name");
            // Name is a localization key, and the translated text is what gets stored.
            string str02 = Singleton<LocalizationReader>.instance.GetItem(str01);
            binReader.bw.Write(str02);
            string Attr = element.GetAttribute("Attr");
			if (!string.IsNullOrEmpty(Attr))
			{
				// For example "10-20-30" writes 3, then 10, 20 and 30; a missing or empty
				// attribute writes only the count 0.
				string[] AttrSplit = Attr.Split('-');
				binReader.bw.Write(AttrSplit.Length);
				for (int j = 0; j < AttrSplit.Length; ++j)
				{
					binReader.bw.Write(int.Parse(AttrSplit[j]));
				}					
			}
			else
				binReader.bw.Write(0);
			string Skill = element.GetAttribute("Skill");
			if (!string.IsNullOrEmpty(Skill))
			{
				// Skills are separated by '|' and their fields by '-'. For "1A-3-0-2", field 0 is
				// parsed as hexadecimal (26) and stored as the id, field 1 (3) as the level and
				// field 3 (2) as the rarity; field 2 is not written. An entry with fewer than four
				// fields makes the index throw.
				string[] SkillSplit = Skill.Split('|');
				binReader.bw.Write(SkillSplit.Length);
				for (int j = 0; j < SkillSplit.Length; ++j)
				{
					string[] SkillItemSplit = SkillSplit[j].Split('-');
					binReader.bw.Write(Convert.ToInt32(SkillItemSplit[0], 16));
					binReader.bw.Write(int.Parse(SkillItemSplit[1]));
					binReader.bw.Write(int.Parse(SkillItemSplit[3]));
				}					
			}
			else
				binReader.bw.Write(0);
			// These four trailing fields must stay in this order to match ReadItem.
			binReader.bw.Write(Convert.ToUInt32(element.GetAttribute("HeadPic")));
			binReader.bw.Write(Convert.ToUInt32(element.GetAttribute("Gender")));
			binReader.bw.Write(Convert.ToInt32(element.GetAttribute("Level")));
			binReader.bw.Write(Convert.ToInt32(element.GetAttribute("Power")));
        }

        binReader.End();
    }
}
