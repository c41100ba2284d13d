/*
 * Loads the guild binary table, which holds eight sections read in a fixed order: task rows, then
 * level rows for six building types, then donation rows. Each section starts with an Int32 count,
 * and ReadBinary fills three maps from them: tasks by ID, a per-building map of rows by level, and
 * donation lists grouped by type. WriteBinary builds the same layout from sections under the XML
 * root. The binary carries no field names or section markers, so every attribute must be written
 * in exactly the order its Read method consumes it. GetItem and DonaDatasForType return null for
 * unknown keys.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using System.IO;
using RALSAVO;


/// <summary>
/// One guild task row. ReadItem fills StdValue before useMoney, which differs from their
/// ProtoMember numbers, so the binary layout follows ReadItem and not the tags.
/// </summary>
[ProtoContract]
public class GuildTaskVo
{
	[ProtoMember(1)]
	public string Desc;

	[ProtoMember(2)]
	public uint GuildMoney;

	[ProtoMember(3)]
	public uint ID;

	[ProtoMember(4)]
	public string Name;

	[ProtoMember(5)]
	public uint NeedLevel;

	[ProtoMember(6)]
	public string Prize;

	[ProtoMember(7)]
	public uint Probability;

	[ProtoMember(8)]
	public uint Quality;

	[ProtoMember(9)]
	public string QualityName;

	[ProtoMember(10)]
	public uint SubType;

	[ProtoMember(11)]
	public uint Type;

	[ProtoMember(12)]
	public string TypeName;

	[ProtoMember(13)]
	public string tip;

	[ProtoMember(14)]
	public uint color;

	[ProtoMember(15)]
	public uint useMoney;

	// 帐号活跃度
	[ProtoMember(16)]
	public uint StdValue;

	[ProtoMember(17)]
	public string OptionDesc;
}

[System.Serializable]
public class GuildTaskTable : Singleton<GuildTaskTable>, TableInterface
{
	private Dictionary<uint, GuildTaskVo> m_Datas = new Dictionary<uint, GuildTaskVo>();
	/// <summary>
	/// Level rows per building type, each map keyed by level; ReadBinary adds all six building
	/// types even when a section is empty, so GetItem(type) returns null only for other types.
	/// </summary>
	private Dictionary<GuildBuildType , Dictionary<uint, GuildSpeedVo>> All_m_Datas = new Dictionary< GuildBuildType , Dictionary<uint, GuildSpeedVo> > ();
    /// <summary>
    /// Donation rows grouped by their TYPE, kept in file order within each list.
    /// </summary>
    private Dictionary <uint, List<GuildDonatVO>> m_DonaDatas = new Dictionary <uint, List<GuildDonatVO>>();
    /// <summary>
    /// Loads the file at once, then registers the table with ReaderManger.
    /// </summary>
    public GuildTaskTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    /// <summary>
    /// The binary read from this path holds all eight sections.
    /// </summary>
    public string GetBinPath()
    {
        return ("Table/guild.bin");
    }

	/// <summary>
	/// Builds a new list on every call, so adding or removing entries in it doesn't change the
	/// table.
	/// </summary>
	public List<GuildTaskVo> datas
	{
		get
		{
			return m_Datas.Values.ToList();
		}
	}

    /// <summary>
    /// Returns the stored list itself, not a copy, so a caller that modifies it changes the table;
    /// returns null when no donation row has that type.
    /// </summary>
    public List<GuildDonatVO> DonaDatasForType(uint type)
    {
        if (m_DonaDatas.ContainsKey(type))
            return m_DonaDatas[type];
        else 
            return null;
    }

	/// <summary>
	/// Lookup by task ID; an unknown ID gives null rather than an exception.
	/// </summary>
	public GuildTaskVo GetItem(uint key)
	{
		if (!this.m_Datas.ContainsKey(key))
		{
			return null;
		}
        return m_Datas[key];
    }

	/// <summary>
	/// Returns the stored per-level map for a building type, not a copy.
	/// </summary>
	public Dictionary<uint, GuildSpeedVo>  GetItem(GuildBuildType type)
	{
		if (!this.All_m_Datas.ContainsKey (type) ) {
			return null;
		}
		return All_m_Datas[type];
	}

	public void ReadBinary()
	{
		// m_Datas is cleared here, the building map just before the star tower section and the
		// donation map before its section, so a reload replaces all three.
		this.m_Datas.Clear();
		XmlDataUtility rUtil = new XmlDataUtility();
		BinaryReader bR = rUtil.BeginReaderBinary(GetBinPath());
		Int32 nlen = bR.ReadInt32();
		for (Int32 i = 0; i < nlen; ++i)
		{
			GuildTaskVo row = new GuildTaskVo();
			ReadItem(bR, ref row);
			// Add throws on a repeated task ID, which stops the whole load.
			this.m_Datas.Add(row.ID, row);
		}

		//星塔
		this.All_m_Datas.Clear ();
		// The star tower count follows the last task row directly; reads stay aligned only through
		// counts and field order.
		nlen = bR.ReadInt32();
		// One map per building section; each is filled only by its own loop below.
		Dictionary<uint, GuildSpeedVo> temp1 = new Dictionary<uint, GuildSpeedVo>();
		Dictionary<uint, GuildSpeedVo> temp2 = new Dictionary<uint, GuildSpeedVo>();
		Dictionary<uint, GuildSpeedVo> temp3 = new Dictionary<uint, GuildSpeedVo>();
		Dictionary<uint, GuildSpeedVo> temp4 = new Dictionary<uint, GuildSpeedVo>();
		Dictionary<uint, GuildSpeedVo> temp5 = new Dictionary<uint, GuildSpeedVo>();
		Dictionary<uint, GuildSpeedVo> temp6 = new Dictionary<uint, GuildSpeedVo>();
		for (int i = 0; i < nlen; i++)
		{
			GuildSpeedVo row = new GuildSpeedVo();
			// Only the star tower section uses ReadItem3, which reads the extra DayLimit field;
			// reading any other section with it would misalign everything after it.
			ReadItem3(bR, ref row);
			// Levels must be unique within a section, or Add throws.
			temp1.Add(row.Level, row);
		}
		All_m_Datas.Add(GuildBuildType.enmGuildBuildType_StarTower, temp1);

		//星岛
		nlen = bR.ReadInt32();
		for (int i = 0; i < nlen; i++)
		{
			GuildSpeedVo row = new GuildSpeedVo();
			ReadItem2(bR, ref row);
			temp2.Add(row.Level, row);
		}
		All_m_Datas.Add(GuildBuildType.enmGuildBuildType_StarIsland, temp2);

		//圣殿
		nlen = bR.ReadInt32();
		for (int i = 0; i < nlen; i++)
		{
			GuildSpeedVo row = new GuildSpeedVo();
			ReadItem2(bR, ref row);
			temp3.Add(row.Level, row);
		}
		All_m_Datas.Add(GuildBuildType.enmGuildBuildType_Templar, temp3);

		//商城
		nlen = bR.ReadInt32();
		for (int i = 0; i < nlen; i++)
		{
			GuildSpeedVo row = new GuildSpeedVo();
			ReadItem2(bR, ref row);
			temp4.Add(row.Level, row);
		}
		All_m_Datas.Add(GuildBuildType.enmGuildBuildType_Mall, temp4);

		//膜拜池
		nlen = bR.ReadInt32();
		for (int i = 0; i < nlen; i++)
		{
			GuildSpeedVo row = new GuildSpeedVo();
			// Worship pool rows carry GuildWorshipPrize after NeedTime, so they need their own
			// reader.
			ReadItemWorshipPoolLevel(bR, ref row);
			temp5.Add(row.Level, row);
		}
		All_m_Datas.Add(GuildBuildType.enmGuildBuildType_WorshipPool, temp5);

		//签字塔
		nlen = bR.ReadInt32();
		for (int i = 0; i < nlen; i++)
		{
			GuildSpeedVo row = new GuildSpeedVo();
			ReadItem2(bR, ref row);
			temp6.Add(row.Level, row);
		}
		All_m_Datas.Add (GuildBuildType.enmGuildBuildType_SignTower , temp6);

        this.m_DonaDatas.Clear();
        // Donation rows come last in the file, after the six building sections.
        nlen = bR.ReadInt32();
        for(int i = 0; i < nlen; i++)
        {
            GuildDonatVO row = new GuildDonatVO();
            GuildDonatReadItem(bR, ref row);
            // The first row of a TYPE starts a new list and later rows of that type are appended,
            // so file order is kept within each type.
            if(m_DonaDatas.ContainsKey(row.TYPE))
            {
                m_DonaDatas[row.TYPE].Add(row);
            }
            else
            {
                List<GuildDonatVO> donatList = new List<GuildDonatVO>();
                donatList.Add(row);
                m_DonaDatas.Add(row.TYPE, donatList);
            }
            
        }
        
		// All eight sections must be consumed in order before this point; a count that disagrees
		// with the rows actually written shifts every later read.
		rUtil.End();
	}
	/// <summary>
	/// Same layout as ReadItem2, with GuildWorshipPrize read between NeedTime and Name.
	/// </summary>
	public static void ReadItemWorshipPoolLevel(BinaryReader br, ref GuildSpeedVo row)
	{
		row.Level = br.ReadUInt32();
		row.Wealth = br.ReadUInt32();
		row.NeedStone = br.ReadUInt32();
		row.MaintainMoney = br.ReadUInt32();
		row.NeedTime = br.ReadUInt32();
		row.GuildWorshipPrize = br.ReadString();
		row.Name = br.ReadString();
		row.SpeedTitle = br.ReadString();
		row.SpeedCond = br.ReadString();
		row._GuildSpeed = new List<GuildSpeed>();
		// The speed string is a list of money-time pieces separated by '|'. For example,
		// "100-60|x" gives the pieces "100-60" and "x", and only "100-60" splits into exactly two
		// parts on '-', so it is the only one added. A non-numeric part in such a piece makes
		// Convert.ToInt32 throw.
		string[] temp3 = br.ReadString().Split('|');
		GuildSpeed _GuildSpeed = new GuildSpeed();
		foreach (string item in temp3)
		{
			string[] temp4 = item.Split('-');
			if (temp4.Length == 2)
			{
				_GuildSpeed.HowMoney=System.Convert.ToInt32(temp4[0]);
				_GuildSpeed.time=System.Convert.ToInt32(temp4[1]);
				row._GuildSpeed.Add(_GuildSpeed);
			}
		}
		row.Icon = br.ReadString();
		row.BuildLevelCond = br.ReadString();
		row.Desc = br.ReadString();
	}

	/// <summary>
	/// Reads one level row for the star island, templar, mall and sign tower sections, in the field
	/// order WriteBinary uses for them.
	/// </summary>
	public static void ReadItem2(BinaryReader br, ref GuildSpeedVo row)
	{
		row.Level = br.ReadUInt32();
		row.Wealth = br.ReadUInt32();
		row.NeedStone = br.ReadUInt32();
		row.MaintainMoney = br.ReadUInt32();
		row.NeedTime = br.ReadUInt32();
		row.Name = br.ReadString();
		row.SpeedTitle = br.ReadString();
		row.SpeedCond = br.ReadString();
		row._GuildSpeed = new List<GuildSpeed>();
		string[] temp3 = br.ReadString().Split('|');
		// Parsed with the same '|' and '-' rules as in ReadItemWorshipPoolLevel; an empty Speed
		// string splits to one empty piece, which is skipped, leaving the list empty.
		GuildSpeed _GuildSpeed = new GuildSpeed();
		foreach (string item in temp3)
		{
			string[] temp4 = item.Split('-');
			if (temp4.Length == 2)
			{
				_GuildSpeed.HowMoney=System.Convert.ToInt32(temp4[0]);
				_GuildSpeed.time=System.Convert.ToInt32(temp4[1]);
				row._GuildSpeed.Add(_GuildSpeed);
			}
		}
		row.Icon = br.ReadString();
		row.BuildLevelCond = br.ReadString();
		row.Desc = br.ReadString();
	}

	/// <summary>
	/// Reads one star tower row, which has DayLimit between Wealth and NeedStone.
	/// </summary>
	public static void ReadItem3(BinaryReader br, ref GuildSpeedVo row)
	{
		row.Level = br.ReadUInt32();
		row.Wealth = br.ReadUInt32();
		row.DayLimit = br.ReadUInt32();
		row.NeedStone = br.ReadUInt32();
		row.MaintainMoney = br.ReadUInt32();
		row.NeedTime = br.ReadUInt32();
		row.Name = br.ReadString();
		row.SpeedTitle = br.ReadString();
		row.SpeedCond = br.ReadString();
		row._GuildSpeed = new List<GuildSpeed>();
		string[] temp3 = br.ReadString().Split('|');
		// Pieces are kept under the same two-part rule as in ReadItem2.
		GuildSpeed _GuildSpeed = new GuildSpeed();
		foreach (string item in temp3)
		{
			string[] temp4 = item.Split('-');
			if (temp4.Length == 2)
			{
				_GuildSpeed.HowMoney=System.Convert.ToInt32(temp4[0]);
				_GuildSpeed.time=System.Convert.ToInt32(temp4[1]);
				row._GuildSpeed.Add(_GuildSpeed);
			}
		}
		row.Icon = br.ReadString();
		row.BuildLevelCond = br.ReadString();
		row.Desc = br.ReadString();
	}
    
	/// <summary>
	/// The field order here is the write order in WriteBinary's task section, including StdValue
	/// before useMoney.
	/// </summary>
	public static void ReadItem(BinaryReader br, ref GuildTaskVo row)
	{
		row.Desc = br.ReadString();
		row.GuildMoney = br.ReadUInt32();
		row.ID = br.ReadUInt32();
		row.Name = br.ReadString();
		row.NeedLevel = br.ReadUInt32();
		row.Prize = br.ReadString();
		row.Probability = br.ReadUInt32();
		row.Quality = br.ReadUInt32();
		row.QualityName = br.ReadString();
		row.SubType = br.ReadUInt32();
		row.Type = br.ReadUInt32();
		row.TypeName = br.ReadString();
		row.tip = br.ReadString();
		row.color = br.ReadUInt32();
		row.StdValue = br.ReadUInt32();
		row.useMoney = br.ReadUInt32();
		row.OptionDesc = br.ReadString();
	}
    //公会捐赠（建筑建设度贡献）迁移自服务器
    public static void GuildDonatReadItem(BinaryReader br, ref GuildDonatVO row)
    {
        // Seven uints in the order the guildUseItem section is written; TYPE is the key ReadBinary
        // groups rows by.
        row.TYPE = br.ReadUInt32();
        row.ItemID = br.ReadUInt32();
        row.Construction = br.ReadUInt32();
        row.Donation = br.ReadUInt32();
        row.MemberWealth = br.ReadUInt32();
        row.GuildActive = br.ReadUInt32();
        row.MemberActive = br.ReadUInt32();
    }
	/// <summary>
	/// Writes the sections in the order ReadBinary reads them. Each SelectSingleNode path must
	/// exist, since a missing node leaves root null and the ChildNodes access throws.
	/// </summary>
	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility wUtil = new XmlDataUtility();
		XmlDocument doc = wUtil.BeginWriteBinary(strRoot, strFile, true);

		//公会任务
		XmlNode root = doc.SelectSingleNode("root/task");
		XmlNodeList nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		// Every child of a section must be an element, because the foreach casts each node to
		// XmlElement.
		foreach (XmlElement xe in nlList)
		{
			// Desc, Name, QualityName, TypeName, Tip and OptionDesc are localization keys, and the
			// looked-up text is written; Prize is written as the raw attribute.
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("GuildMoney")));
			// The XML attribute TaskID becomes the row's ID and the task map key.
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("TaskID")));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedLevel")));
			wUtil.bw.Write(xe.GetAttribute("Prize"));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Probability")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Quality")));
			string qualityName = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("QualityName"));
			wUtil.bw.Write(qualityName);
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("SubType")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Type")));
			string typeName = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("TypeName"));
			wUtil.bw.Write(typeName);
			string tip = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Tip"));
			wUtil.bw.Write(tip);
			// Color is parsed as hexadecimal, so "FF" becomes 255; the other numbers are decimal,
			// and UInt32.Parse throws on a missing attribute, which GetAttribute returns as an
			// empty string, or on a negative value.
			wUtil.bw.Write(System.Convert.ToUInt32(xe.GetAttribute("Color"), 16));
			// StdValue is written before UseMoney to match ReadItem.
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("StdValue")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("UseMoney")));
			string strOpDesc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("OptionDesc"));
			wUtil.bw.Write(strOpDesc);
		}

		//星塔
		root = doc.SelectSingleNode("root/starTowerLevel");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
			// Only the star tower section writes DayLimit, which ReadItem3 expects.
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("DayLimit")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedStone")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MaintainMoney")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedTime")));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			string SpeedTitle = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedTitle"));
			wUtil.bw.Write(SpeedTitle);
			string SpeedCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedCond"));
			wUtil.bw.Write(SpeedCond);
			// Speed is written raw, not localized, and the Read methods later split it into
			// GuildSpeed entries.
			wUtil.bw.Write(xe.GetAttribute("Speed"));
			string icon = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Icon"));
			wUtil.bw.Write(icon);
			string BuildLevelCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("BuildLevelCond"));
			wUtil.bw.Write(BuildLevelCond);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
		}

		//星岛
		root = doc.SelectSingleNode("root/starIslandLevel");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedStone")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MaintainMoney")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedTime")));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			string SpeedTitle = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedTitle"));
			wUtil.bw.Write(SpeedTitle);
			string SpeedCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedCond"));
			wUtil.bw.Write(SpeedCond);
			wUtil.bw.Write(xe.GetAttribute("Speed"));
			string icon = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Icon"));
			wUtil.bw.Write(icon);
			string BuildLevelCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("BuildLevelCond"));
			wUtil.bw.Write(BuildLevelCond);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
		}

		//圣殿
		root = doc.SelectSingleNode("root/templarLevel");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedStone")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MaintainMoney")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedTime")));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			string SpeedTitle = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedTitle"));
			wUtil.bw.Write(SpeedTitle);
			string SpeedCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedCond"));
			wUtil.bw.Write(SpeedCond);
			wUtil.bw.Write(xe.GetAttribute("Speed"));
			string icon = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Icon"));
			wUtil.bw.Write(icon);
			string BuildLevelCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("BuildLevelCond"));
			wUtil.bw.Write(BuildLevelCond);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
		}

		//商城
		root = doc.SelectSingleNode("root/mall");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedStone")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MaintainMoney")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedTime")));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			string SpeedTitle = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedTitle"));
			wUtil.bw.Write(SpeedTitle);
			string SpeedCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedCond"));
			wUtil.bw.Write(SpeedCond);
			wUtil.bw.Write(xe.GetAttribute("Speed"));
			string icon = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Icon"));
			wUtil.bw.Write(icon);
			string BuildLevelCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("BuildLevelCond"));
			wUtil.bw.Write(BuildLevelCond);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
		}
		//膜拜池
		root = doc.SelectSingleNode("root/worshipPoolLevel");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedStone")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MaintainMoney")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedTime")));
			// GuildWorshipPrize is written raw right after NeedTime, where
			// ReadItemWorshipPoolLevel expects it.
			wUtil.bw.Write(xe.GetAttribute("GuildWorshipPrize"));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			string SpeedTitle = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedTitle"));
			wUtil.bw.Write(SpeedTitle);
			string SpeedCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedCond"));
			wUtil.bw.Write(SpeedCond);
			wUtil.bw.Write(xe.GetAttribute("Speed"));
			string icon = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Icon"));
			wUtil.bw.Write(icon);
			string BuildLevelCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("BuildLevelCond"));
			wUtil.bw.Write(BuildLevelCond);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
		}
		//签字塔
		root = doc.SelectSingleNode("root/signTowerLevel");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedStone")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MaintainMoney")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("NeedTime")));
			string name = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Name"));
			wUtil.bw.Write(name);
			string SpeedTitle = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedTitle"));
			wUtil.bw.Write(SpeedTitle);
			string SpeedCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("SpeedCond"));
			wUtil.bw.Write(SpeedCond);
			wUtil.bw.Write(xe.GetAttribute("Speed"));
			string icon = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Icon"));
			wUtil.bw.Write(icon);
			string BuildLevelCond = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("BuildLevelCond"));
			wUtil.bw.Write(BuildLevelCond);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("Desc"));
			wUtil.bw.Write(desc);
		}
		//公会建筑完善度捐赠或增加的贡献
		root = doc.SelectSingleNode("root/guildUseItem");
		nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			// This Type value becomes TYPE, the key that donation rows are grouped by on load.
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Type")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("ItemID")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Construction")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Donation")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MemberWealth")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("GuildActive")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MemberActive")));
		}
		// Reached only when every section node exists and every numeric attribute parses.
		wUtil.End();
	}
}
