/*
 * Loads the arena rules table from a binary file into memory, and on the tool side builds that
 * binary from an XML sheet. The constructor reads four sections in a fixed order: victory prizes,
 * rank prizes, buy chances, then frame values. WriteBinary emits the same four sections in the
 * same order from the todayvictory, todayrank, buychance and frame nodes. Each section starts with
 * a row count except the frame section, which is three bare integers. The format carries no names
 * or tags, so reading and writing must change together.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ArenaReader : Singleton<ArenaReader>, TableInterface
{
	public class FrameData
	{
		public int OpenLevel;
		public int ResetCDScore;	// 清除PK冷却时间需要的积分
		public int BuyOnceTimes = 1;	// 每次购买多少PK次数
	}

	public class TodayVictoryPrize
	{
		public int prizeId;
		public int VictoryTimes;	// 今日胜利次数
		public PrizeItem[] prizes;	// 奖励道具
	}

	public class TodayRankPrize
	{
		public int MinRank;
		public int MaxRank;
		public int Money;
		public int Prest;
		public int Score;
	}

	public class BuyChance
	{
		public int minVipLevel;
		public int maxVipLevel;
		public int Times;
		public int Score;
	}

	public class PrizeItem
	{
		public uint itemId;
		public int quantity;
	}

	/// <summary>
	/// Largest VictoryTimes seen while loading. It is reset to 0 before each load, so it stays 0
	/// when the table has no victory rows.
	/// </summary>
	private int maxTodayVictoryPrizeTimes; // 今日连胜最大次数

	private List<TodayVictoryPrize> allTodayVictoryPrizes = new List<TodayVictoryPrize>();
	/// <summary>
	/// Holds the same rows as allTodayVictoryPrizes, indexed by prizeId for direct lookup.
	/// </summary>
	private Dictionary<int, TodayVictoryPrize> allTodayVictoryPrizeDic = new Dictionary<int, TodayVictoryPrize>();
	private List<TodayRankPrize> allTodayRankPrizes = new List<TodayRankPrize>();
	/// <summary>
	/// Keyed by each row's Times value, so GetBuyChance looks rows up by that number.
	/// </summary>
	private Dictionary<int, BuyChance> buyChances = new Dictionary<int, BuyChance>();
	
	// 策划参数
	public FrameData frame = new FrameData();

    public ArenaReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/arena.bin";
    }

    #region public methods...
    /// <summary>
    /// ToArray builds a new array on each call, so callers cannot change the stored list through
    /// it.
    /// </summary>
    public TodayVictoryPrize[] AllTodayVictoryPrizes
	{
		get { return allTodayVictoryPrizes.ToArray(); }
	}

	public TodayVictoryPrize GetTodayVictoryPrizeByPrizeId(int prizeId)
	{
		if (allTodayVictoryPrizeDic.ContainsKey(prizeId))
			return allTodayVictoryPrizeDic[prizeId];
        return null;
	}

	public int MaxTodayVictoryPrizeTime
	{
		get { return maxTodayVictoryPrizeTimes; }
	}

	public TodayRankPrize[] GetAllTodayRankPrizes()
	{
		return allTodayRankPrizes.ToArray();
	}

	/// <summary>
	/// Scans rows in file order and returns the first whose MinRank..MaxRank range includes rank,
	/// or null when none does. Example: with rows 1-1 and 2-10, rank 5 skips the first row and
	/// matches the second.
	/// </summary>
	public TodayRankPrize GetTodayRankPrize(int rank)
	{
		for (int i = 0; i < allTodayRankPrizes.Count; i++)
		{
			var prize = allTodayRankPrizes[i];
			if (prize.MinRank == prize.MaxRank && prize.MinRank == rank)
				return prize;
			if (prize.MinRank <= rank && prize.MaxRank >= rank)
				return prize;              
		}
        return null;
	}

	public BuyChance GetBuyChance(int times)
	{
		if (buyChances.ContainsKey(times))
			return buyChances[times];

		return null;
	}

	/// <summary>
	/// Returns the Times key of the first buy-chance row whose VIP range contains VipLevel, in
	/// dictionary enumeration order, or 0 when no row matches. Example: a row with Times 3 and VIP
	/// 2-5 gives 3 for VipLevel 4.
	/// </summary>
	public int GetVipBuyChanceTimes(int VipLevel)
	{
		foreach (var pair in buyChances)
		{
			if (VipLevel >= pair.Value.minVipLevel && VipLevel <= pair.Value.maxVipLevel)
				return pair.Key;
		}
		return 0;
	}
	#endregion

    /// <summary>
    /// The four section reads consume one stream back to back, so their order must match
    /// WriteBinary; reordering them shifts every later field.
    /// </summary>
    public void ReadBinary()
    {
        XmlDataUtility util = new XmlDataUtility();
        System.IO.BinaryReader br = util.BeginReaderBinary(this.GetBinPath());

        ReadTodayVictoryBinary(br);
        ReadTodayRankBinary(br);
        ReadBuyChanceBinary(br);
        ReadFrameBinary(br);

        util.End();
    }

	private void ReadFrameBinary(System.IO.BinaryReader br)
	{
		frame.OpenLevel = br.ReadInt32();
		frame.ResetCDScore = br.ReadInt32();
		frame.BuyOnceTimes = br.ReadInt32();
	}

	private void ReadBuyChanceBinary(System.IO.BinaryReader br)
	{
		buyChances.Clear();

		int itemcount = br.ReadInt32();
		for (int i = 0; i < itemcount; ++i)
		{
			BuyChance prize = new BuyChance();
			prize.Times = br.ReadInt32();
			prize.minVipLevel = br.ReadInt32();
			prize.maxVipLevel = br.ReadInt32();
			prize.Score = br.ReadInt32();
			buyChances.TryAddValue(prize.Times, prize);
		}
	}

	private void ReadTodayRankBinary(System.IO.BinaryReader br)
	{
		allTodayRankPrizes.Clear();

		int itemcount = br.ReadInt32();
		for (int i = 0; i < itemcount; ++i)
		{
			TodayRankPrize prize = new TodayRankPrize();
			prize.MinRank = br.ReadInt32();
			prize.MaxRank = br.ReadInt32();
			prize.Money = br.ReadInt32();
			prize.Prest = br.ReadInt32();
			prize.Score = br.ReadInt32();
			allTodayRankPrizes.Add(prize);
		}
	}

	private void ReadTodayVictoryBinary(System.IO.BinaryReader br)
	{
		// Both collections are cleared so that a reload replaces the rows rather than appending to
		// them.
		allTodayVictoryPrizes.Clear();
		allTodayVictoryPrizeDic.Clear();

		int count = br.ReadInt32();
		maxTodayVictoryPrizeTimes = 0;
		for (int i = 0; i < count; ++i)
		{
			TodayVictoryPrize prize = new TodayVictoryPrize();
			prize.VictoryTimes = br.ReadInt32();
			prize.prizeId = br.ReadInt32();

			if (prize.VictoryTimes > maxTodayVictoryPrizeTimes)
				maxTodayVictoryPrizeTimes = prize.VictoryTimes;
			// Each victory row carries its own item count, followed by that many id/quantity
			// pairs.
			int prizecount = br.ReadInt32();
			prize.prizes = new PrizeItem[prizecount];
			for (int k = 0; k < prizecount; ++k)
			{
				PrizeItem item = new PrizeItem();
				item.itemId = br.ReadUInt32();
				item.quantity = br.ReadInt32();
				prize.prizes[k] = item;
			}
			allTodayVictoryPrizes.Add(prize);
			allTodayVictoryPrizeDic.TryAddValue(prize.prizeId, prize);
		}
	}

	#region binary write function
	public static void WriteTodayVictoryBinary(System.Xml.XmlNodeList xmlNode, System.IO.BinaryWriter bw)
	{
		// Row layout: VictoryTimes, PrizeID, then the parsed prize count and each item's uint id
		// and int quantity.
		bw.Write(xmlNode.Count);
		foreach (System.Xml.XmlElement element in xmlNode)
		{
			bw.Write(int.Parse(element.GetAttribute("VictoryTimes"))); //1
			bw.Write(int.Parse(element.GetAttribute("PrizeID"))); //2

			string strPrize = element.GetAttribute("Prize");
			var prizes = ParsePrizes(strPrize);
			bw.Write(prizes.Length);
			foreach (PrizeItem p in prizes)
			{
				bw.Write(p.itemId);	//1
				bw.Write(p.quantity); //2
			}
		}
	}

	public static void WriteTodayRankBinary(System.Xml.XmlNodeList xmlNode, System.IO.BinaryWriter bw)
	{
		bw.Write(xmlNode.Count);
		foreach (System.Xml.XmlElement element in xmlNode)
		{
			string strRank = element.GetAttribute("Rank"); // 1~2
			// Rank has the form "min-max", so "2-10" writes 2 then 10. A part that fails to parse
			// writes 0, and a value without '-' has no second part, so ranks[1] throws.
			string[] ranks = strRank.Split('-');
			int minRank = 0, maxRank = 0;
			int.TryParse(ranks[0], out minRank);
			int.TryParse (ranks[1], out maxRank);
			bw.Write(minRank);
			bw.Write(maxRank);

			string strPrize = element.GetAttribute("Prize");
			PrizeItem[] prizes = ParsePrizes(strPrize);
			// Only items 188, 1144 and 189 are taken from the prize list; if one repeats, its last
			// quantity wins, and a missing one writes 0. The reader loads these three values as
			// Money, Prest and Score, in that order.
			int gold = 0, joiner = 0, prestige = 0;
			foreach (PrizeItem p in prizes)
			{
				if (p.itemId == 188)
					gold = p.quantity;
				else if (p.itemId == 1144)
					joiner = p.quantity;
				else if (p.itemId == 189)
					prestige = p.quantity;
			}
			bw.Write(gold); //3
			bw.Write(joiner); //4
			bw.Write(prestige);//5
		}
	}

	private static void WriteBuyChanceBinary(System.Xml.XmlNodeList xmlNode, System.IO.BinaryWriter bw)
	{
		bw.Write(xmlNode.Count);
		foreach (System.Xml.XmlElement element in xmlNode)
		{
			int times = 0;
			// A missing or non-numeric Times writes 0 instead of throwing.
			int.TryParse(element.GetAttribute("Times"), out times);
			bw.Write(times); // 1

			string viplv = element.GetAttribute("VipLv");
			string[] vipStr = viplv.Split('-');
			bw.Write(int.Parse(vipStr[0])); // 2
			bw.Write(int.Parse(vipStr[1])); // 3

			string str = element.GetAttribute("UseItem");
			// UseItem is split as "x-n" and only n is written; the reader loads it as Score.
			string[] strUse = str.Split('-');
			bw.Write(int.Parse(strUse[1])); // 4
		}
	}

	private static void WriteFrameBinary(System.Xml.XmlNodeList xmlNode, System.IO.BinaryWriter bw)
	{
		// Only the first child of the frame node is read, and any further children are ignored.
		System.Xml.XmlElement element = xmlNode[0] as System.Xml.XmlElement;
		bw.Write(int.Parse(element.GetAttribute("OpenLevel"))); // 1

		string str = element.GetAttribute("ResetCDUseItem");
		string[] strResetCDUse = str.Split('-');
		// ResetCDUseItem in the form "x-n" writes n; any other shape, including an empty value,
		// writes 0.
		if (strResetCDUse.Length == 2)
			bw.Write(int.Parse(strResetCDUse[1]));	// 2
		else 
			bw.Write(0);
		bw.Write(int.Parse(element.GetAttribute("BuyOnceTimes"))); // 3
	}
	#endregion

	/// <summary>
	/// Turns "id-count|id-count" into items, so "188-100|189-5" gives two items. Entries that are
	/// not exactly two parts, that fail to parse, or that have a zero id or count are dropped.
	/// Empty input gives an empty array.
	/// </summary>
	private static PrizeItem[] ParsePrizes(string str)
    {
		if (string.IsNullOrEmpty(str))
			return new PrizeItem[0];

		List<PrizeItem> prizes = new List<PrizeItem>();
		string[] strPrizes = str.Split('|');
		if (strPrizes.Length > 0)
		{
			foreach (string p in strPrizes)
			{
				string[] temp = p.Split('-');
				if (temp.Length == 2)
				{
					uint itemId = 0;
					uint.TryParse(temp[0], out itemId);
					int count = 0;
					int.TryParse(temp[1], out count);
					if (itemId != 0 && count != 0)
					{
						PrizeItem prize = new PrizeItem();
						prize.itemId = itemId;
						prize.quantity = count;
						prizes.Add(prize);
					}		
				}
			}
		}
		return prizes.ToArray();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, true);

        // Each SelectSingleNode result is used without a null check, so a missing section node
        // throws.
        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("root/todayvictory");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        ///</根据xml表每列的数据类型进行编写>
        WriteTodayVictoryBinary(xmlNodeList, util.bw);

		xmlModuleNode = xml.SelectSingleNode("root/todayrank");
		xmlNodeList = xmlModuleNode.ChildNodes;
		WriteTodayRankBinary(xmlNodeList, util.bw);

		xmlModuleNode = xml.SelectSingleNode("root/buychance");
		xmlNodeList = xmlModuleNode.ChildNodes;
		WriteBuyChanceBinary(xmlNodeList, util.bw);

		xmlModuleNode = xml.SelectSingleNode("root/frame");
		xmlNodeList = xmlModuleNode.ChildNodes;
		WriteFrameBinary(xmlNodeList, util.bw);

        util.End();
    }
}
