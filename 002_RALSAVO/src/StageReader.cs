/*
 * Loads stage definitions from a packed binary table and serves them by stage id; it also turns
 * authored XML into that binary. ReadBinary reads a row count, then hands each row to ReadItem,
 * which fills one TInfo field by field. While reading, ReadItem feeds reward item ids into
 * AddPrizeItem, building a reverse index from item id to the stages that list it. WriteBinary
 * parses the XML attributes and writes exactly the sequence ReadItem consumes, so adding, removing
 * or reordering a field means changing both methods together. Both dictionaries are cleared at the
 * start of each read, so a reload rebuilds them from scratch.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using sdolib;



public class StageReader : Singleton<StageReader>, TableInterface
{
	/// <summary>
	/// Wraps the stage id so it can key m_Datas; as a struct with a single field, two keys with the
	/// same id are equal under default value equality and find the same row.
	/// </summary>
	public struct TKey
	{
        public int id;


        public TKey(int _id)
		{
            id = _id;
		}
	}
	
	/// <summary>
	/// One stage row as decoded by ReadItem. The list fields start empty and are only appended to;
	/// the fixed arrays have the lengths ReadItem fills, four ints for lua and two for each
	/// DanceGrade array.
	/// </summary>
	public class TInfo
	{
        public TKey key;
		public int stamina;
		public int times;
		public List<Award> prices = new List<Award>();
        public List<Award> agPrices = new List<Award>();
        public List<Award> clothList = new List<Award>();
        public List<Award> matePrices = new List<Award>();
        public List<uint> DropParts = new List<uint>();
        public int typex;
        public int bg;
        public string bgm;
        public int[] lua = new int[4];
        public List<int> npcIds = new List<int>();
        /// <summary>
        /// Index 0 of the three DanceGrade arrays comes from the first '|' group in the XML and
        /// index 1 from the second, with each group's numbers spread across DanceGrade1, 2 and 3:
        /// "5,6,7|8,9,10" gives DanceGrade1 {5,8}, DanceGrade2 {6,9}, DanceGrade3 {7,10}.
        /// </summary>
        public int[] DanceGrade1 = new int[2];
        public int[] DanceGrade2 = new int[2];
        public int[] DanceGrade3 = new int[2];
        public int GradeReq;
        public string Icon;
    }

    public static int s_MaxRank = 9;

    /// <summary>
    /// Stage rows keyed by stage id, rebuilt on every ReadBinary.
    /// </summary>
    Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    /// <summary>
    /// Reverse index from reward item id to the distinct stage ids whose agPrices, clothList,
    /// matePrices or DropParts contain it, in the order the stages were read.
    /// </summary>
    Dictionary<uint, List<int>> m_DropItemLevels = new Dictionary<uint, List<int>>();
	
	/// <summary>
	/// The table is read before it is registered, so it is already filled when ReaderManger
	/// receives it.
	/// </summary>
	public StageReader()
	{
		ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
	}
	
	public string GetBinPath()
	{
        return "Table/stage.bin";
	}
	
	public Dictionary<TKey, TInfo> datas
	{
		get { return m_Datas; } 
	}
	
	/// <summary>
	/// Returns null for an unknown stage instead of throwing.
	/// </summary>
	public TInfo GetItem(TKey key)
	{
		if(m_Datas.ContainsKey(key) == false)
			return null;
		
		return m_Datas[key];
	}

    public TInfo GetItem(int StageID)
    {
        return GetItem(new TKey(StageID));
    }

    /// <summary>
    /// Returns null when no stage lists the item; otherwise it returns the stored list itself, so
    /// any change a caller makes to it alters the index.
    /// </summary>
    public List<int> GetDropItemLevels(uint itemId)
    {
        if (m_DropItemLevels.ContainsKey(itemId) == false)
            return null;

        return m_DropItemLevels[itemId];
    }

	/// <summary>
	/// Expects a 32-bit row count followed by that many rows in ReadItem's layout; Dictionary.Add
	/// throws if two rows share a stage id.
	/// </summary>
	public void ReadBinary()
	{
		m_Datas.Clear();
        m_DropItemLevels.Clear();
        XmlDataUtility xdu = new XmlDataUtility();
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            StageReader.TInfo row = new StageReader.TInfo();
            ReadItem(br, ref row);
            m_Datas.Add(row.key, row);
        }

        xdu.End();
	}


    /// <summary>
    /// Consumes one row in the order WriteBinary produced it: id, stamina, times, four award lists
    /// each prefixed by a count with three ints per award, a count-prefixed drop-part list, type,
    /// background, music string, four lua ints, a count-prefixed npc list, six dance-grade ints,
    /// the grade requirement and the icon string.
    /// </summary>
    public void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.stamina = br.ReadInt32();
        row.times = br.ReadInt32();

        // The plain prize list is not passed to AddPrizeItem, so its items never appear in
        // GetDropItemLevels.
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            Award award = new Award();
            award.itemId = br.ReadInt32();
            award.va = br.ReadInt32();
            award.quantity = br.ReadInt32();
            row.prices.Add(award);
        }

        count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            Award award = new Award();
            award.itemId = br.ReadInt32();
            award.va = br.ReadInt32();
            award.quantity = br.ReadInt32();
            // Relies on row.key.id having been read first, because the stage id is the value the
            // reverse index stores.
            AddPrizeItem(row.key.id, (uint)award.itemId);
            row.agPrices.Add(award);
        }

        count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            Award award = new Award();
            award.itemId = br.ReadInt32();
            award.va = br.ReadInt32();
            award.quantity = br.ReadInt32();
            AddPrizeItem(row.key.id, (uint)award.itemId);
            row.clothList.Add(award);
        }

        count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            Award award = new Award();
            award.itemId = br.ReadInt32();
            award.va = br.ReadInt32();
            award.quantity = br.ReadInt32();
            AddPrizeItem(row.key.id, (uint)award.itemId);
            row.matePrices.Add(award);
        }

        count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            // Drop parts are stored as bare unsigned ids, with no va or quantity.
            uint itemId = br.ReadUInt32();
            AddPrizeItem(row.key.id, itemId);
            row.DropParts.Add(itemId);
        }

        row.typex = br.ReadInt32();
        row.bg = br.ReadInt32();
        row.bgm = br.ReadString();
        for (int i = 0; i < row.lua.Length; ++i)
        {
            row.lua[i] = br.ReadInt32();
        }

        count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            int npcId = br.ReadInt32();
            row.npcIds.Add(npcId);
        }
        // The six ints arrive grouped by XML entry, not by array: the first entry's three numbers
        // fill index 0 of the three arrays, the second entry's fill index 1.
        row.DanceGrade1[0] = br.ReadInt32();
        row.DanceGrade2[0] = br.ReadInt32();
        row.DanceGrade3[0] = br.ReadInt32();
        row.DanceGrade1[1] = br.ReadInt32();
        row.DanceGrade2[1] = br.ReadInt32();
        row.DanceGrade3[1] = br.ReadInt32();
        row.GradeReq = br.ReadInt32();
        row.Icon = br.ReadString();
    }

    /// <summary>
    /// Adds a stage id to the item's list, creating the list on first use and skipping a stage that
    /// is already present. An item that appears twice in one stage, or in several of its lists, is
    /// therefore recorded once: item 500 in both clothList and DropParts of stage 3 gives [3].
    /// </summary>
    void AddPrizeItem(int level, uint itemId)
    {
        if (m_DropItemLevels.ContainsKey(itemId) == false)
            m_DropItemLevels[itemId] = new List<int>();
        if (m_DropItemLevels[itemId].Contains(level) ==false)
            m_DropItemLevels[itemId].Add(level);
    }

    /// <summary>
    /// Converts the XML rows under root/RECORDS into the binary stage file. Each child is cast to
    /// XmlElement, and StageID, Stamina and Times must parse as ints or Int32.Parse throws.
    /// </summary>
    public static void WriteBinary(string strRoot,string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xmlDoc = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xnodeM = xmlDoc.SelectSingleNode("root/RECORDS");
        XmlNodeList ms = xnodeM.ChildNodes;
        // The count is written before any row is parsed, so it equals the number of child nodes.
        xdu.bw.Write(ms.Count);
        foreach (XmlElement xnode in ms)
        {
            xdu.bw.Write(Int32.Parse(xnode.GetAttribute("StageID")));
            xdu.bw.Write(Int32.Parse(xnode.GetAttribute("Stamina")));
            xdu.bw.Write(Int32.Parse(xnode.GetAttribute("Times")));
            {
                List<Award> data = new List<Award>();
                // Prize holds '|'-separated "itemId-quantity" pairs; line breaks are removed
                // first, entries that do not split into exactly two parts are skipped, and va is
                // always written as 0. Example: "1001-5|1002-3|bad" writes count 2, then 1001,0,5
                // and 1002,0,3.
                string strPrize88 = xnode.GetAttribute("Prize");
                strPrize88 = strPrize88.Replace("\r\n", string.Empty);
                if (strPrize88 != string.Empty)
                {
                    string[] strPrize = strPrize88.Split('|');
                    for (int i = 0; i < strPrize.Length; i++)
                    {
                        string[] strprize2 = strPrize[i].Split('-');
                        if (strprize2.Length != 2) continue;
                        Award award = new Award();
                        award.itemId = Int32.Parse(strprize2[0]);
                        award.va = 0;
                        award.quantity = Int32.Parse(strprize2[1]);
                        data.Add(award);
                    }
                }
                xdu.bw.Write(data.Count);
                foreach (Award dn in data)
                {
                    xdu.bw.Write(dn.itemId);
                    xdu.bw.Write(dn.va);
                    xdu.bw.Write(dn.quantity);
                }
            }
            {
                List<Award> data = new List<Award>();
                // AGPrize uses the same '|' and '-' format as Prize.
                string strPrize88 = xnode.GetAttribute("AGPrize");
                strPrize88 = strPrize88.Replace("\r\n", string.Empty);
                if (strPrize88 != string.Empty)
                {
                    string[] strPrize = strPrize88.Split('|');
                    for (int i = 0; i < strPrize.Length; i++)
                    {
                        string[] strprize2 = strPrize[i].Split('-');
                        if (strprize2.Length != 2) continue;
                        Award award = new Award();
                        award.itemId = Int32.Parse(strprize2[0]);
                        award.va = 0;
                        award.quantity = Int32.Parse(strprize2[1]);
                        data.Add(award);
                    }
                }
                xdu.bw.Write(data.Count);
                foreach (Award dn in data)
                {
                   xdu.bw.Write(dn.itemId);
                   xdu.bw.Write(dn.va);
                   xdu.bw.Write(dn.quantity);
                }
            }
            {
                List<Award> data = new List<Award>();
                // ClothList is comma-separated. Each entry must still split into two '-' parts,
                // but the second part is not used and quantity is forced to 1: "2001-4,2002-1"
                // writes 2001,0,1 and 2002,0,1.
                string strPrize88 = xnode.GetAttribute("ClothList");
                strPrize88 = strPrize88.Replace("\r\n", string.Empty);
                if (strPrize88 != string.Empty)
                {
                    string[] strPrize = strPrize88.Split(',');
                    for (int i = 0; i < strPrize.Length; i++)
                    {
                        string[] strprize2 = strPrize[i].Split('-');
                        if (strprize2.Length != 2) continue;
                        Award award = new Award();
                        award.itemId = Int32.Parse(strprize2[0]);
                        award.va = 0;
                        award.quantity = 1;
                        data.Add(award);
                    }
                }
                xdu.bw.Write(data.Count);
                foreach (Award dn in data)
                {
                    xdu.bw.Write(dn.itemId);
                    xdu.bw.Write(dn.va);
                    xdu.bw.Write(dn.quantity);
                }
            }
            {
                List<Award> data = new List<Award>();
                // MateList follows the ClothList rules: commas between entries, quantity always 1.
                string strPrize88 = xnode.GetAttribute("MateList");
                strPrize88 = strPrize88.Replace("\r\n", string.Empty);
                if (strPrize88 != string.Empty)
                {
                    string[] strPrize = strPrize88.Split(',');
                    for (int i = 0; i < strPrize.Length; i++)
                    {
                        string[] strprize2 = strPrize[i].Split('-');
                        if (strprize2.Length != 2) continue;
                        Award award = new Award();
                        award.itemId = Int32.Parse(strprize2[0]);
                        award.va = 0;
                        award.quantity = 1;
                        data.Add(award);
                    }
                }
                xdu.bw.Write(data.Count);
                foreach (Award dn in data)
                {
                    xdu.bw.Write(dn.itemId);
                    xdu.bw.Write(dn.va);
                    xdu.bw.Write(dn.quantity);
                }
            }
            {
                List<uint> data = new List<uint>();
                // DropPart is a comma-separated list of hexadecimal ids, and empty pieces such as
                // those left by a trailing comma are skipped: "1A,FF," writes count 2, then 26 and
                // 255.
                string strPrize88 = xnode.GetAttribute("DropPart");
                strPrize88 = strPrize88.Replace("\r\n", string.Empty);
                if (strPrize88 != string.Empty)
                {
                    string[] strPrize = strPrize88.Split(',');
                    for (int i = 0; i < strPrize.Length; i++)
                    {
                        if (strPrize[i] != string.Empty)
                        {
                            uint itemId = System.Convert.ToUInt32(strPrize[i], 16);
                            data.Add(itemId);
                        }
                    }
                }
                xdu.bw.Write(data.Count);
                foreach (uint dn in data)
                {
                    xdu.bw.Write(dn);
                }
            }
            {
                // A missing or empty numeric attribute is written as 0, so the reader always finds
                // an int in this position.
                string type = xnode.GetAttribute("Type");
                xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(type) ? "0" : type));
            }
            {
                string type = xnode.GetAttribute("BG");
                xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(type) ? "0" : type));
            }
            {//bgm
                // GetAttribute returns an empty string for a missing attribute, so a string is
                // always written here for ReadString to consume.
                string bgm = xnode.GetAttribute("strBGM");
                xdu.bw.Write(bgm);
            }
            {
                // The bound of four matches the lua array that ReadItem fills, read here from Lua1
                // to Lua4.
                for (int i = 0; i < 4; i++)
                {
                    string type = xnode.GetAttribute("Lua" + (i + 1).ToString());
                    xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(type) ? "0" : type));
                }
            }
            {//npc
                // NPC is a comma-separated list in which only the text before any '-' is kept:
                // "12-3,15" writes count 2, then 12 and 15. An empty id becomes 0, and an absent
                // attribute writes a zero count.
                string npc = xnode.GetAttribute("NPC");
                if (!string.IsNullOrEmpty(npc))
                {
                    string[] ns = npc.Split(',');
                    xdu.bw.Write(ns.Length);
                    for (int i = 0; i < ns.Length; i++)
                    {
                        string[] tmpns = ns[i].Split('-');
                        xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(tmpns[0]) ? "0" : tmpns[0]));
                    }
                }
                else
                {
                    xdu.bw.Write(0);
                }
            }
            {//预设配置
                string danceGrade = xnode.GetAttribute("DanceGrade");
                if (!string.IsNullOrEmpty(danceGrade))
                {
                    // The reader expects exactly six ints here; each '|' entry writes three, so
                    // exactly two entries are written: missing ones become zeros, extras are ignored.
                    // Short entries are padded with leading zeros, e.g. "5" writes 0,0,5.
                    string[] dgs = danceGrade.Split('|');
                    for (int i = 0; i < 2; i++)
                    {
                        string[] dgv = i < dgs.Length ? dgs[i].Split(',') : new string[0];
                        // A group with more than three numbers writes only its first three, so
                        // "1,2,3,4" writes 1,2,3.
                        if (dgv.Length >= 3)
                        {
                            xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(dgv[0]) ? "0" : dgv[0]));
                            xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(dgv[1]) ? "0" : dgv[1]));
                            xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(dgv[2]) ? "0" : dgv[2]));
                        }
                        else if (dgv.Length == 2)
                        {
                            xdu.bw.Write(0);
                            xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(dgv[0]) ? "0" : dgv[0]));
                            xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(dgv[1]) ? "0" : dgv[1]));
                        }
                        else if (dgv.Length == 1)
                        {
                            xdu.bw.Write(0);
                            xdu.bw.Write(0);
                            xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(dgv[0]) ? "0" : dgv[0]));
                        }
                        else {
                            xdu.bw.Write(0);
                            xdu.bw.Write(0);
                            xdu.bw.Write(0);
                        }
                    }
                }
                else
                {
                    // With no DanceGrade attribute, all six ints are written as zero.
                    xdu.bw.Write(0);
                    xdu.bw.Write(0);
                    xdu.bw.Write(0);
                    xdu.bw.Write(0);
                    xdu.bw.Write(0);
                    xdu.bw.Write(0);
                }
            }
            {//解锁要求
                // GradeReq defaults to 0 when absent.
                string val = xnode.GetAttribute("GradeReq");
                xdu.bw.Write(Int32.Parse(string.IsNullOrEmpty(val) ? "0" : val));
            }
            {//图标
                string val = xnode.GetAttribute("Icon");
                xdu.bw.Write(val);
            }
        }

        xdu.End();
    }
}
