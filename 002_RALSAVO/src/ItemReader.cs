/*
 * Loads the item table from Table/item.bin into an id lookup and builds indexes from it: category
 * lists, per-type buckets, chip and item links, suit groups and per-gender clothing lists. The
 * constructor seeds the type buckets, reads the file and then registers with ReaderManger.
 * ReadBinary clears every index before reading, so it can run again. WriteBinary turns an XML
 * export into the binary layout that ReadItem reads back, so the two must change together.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public class ItemReader : Singleton<ItemReader>, TableInterface
{
	private Dictionary<uint, ItemData> m_Datas = new Dictionary<uint, ItemData>();
	/// <summary>
	/// Only keys already present here are ever filled. ReadBinary clears each list but adds no
	/// keys, and the constructor seeds just the Bill type, so GetTypeItem returns null for any
	/// other type.
	/// </summary>
	private Dictionary<ItemType, List<ItemData>> m_TypeMaskDatas = new Dictionary<ItemType, List<ItemData>>();
	/// <summary>
	/// Keyed by the item a chip stands for, and gives the chip's id. It is filled only for chips
	/// whose Option holds exactly one id.
	/// </summary>
	private Dictionary<uint, uint> m_ItemToChip = new Dictionary<uint,uint>();
	private Dictionary<uint, uint> m_ChipToItem = new Dictionary<uint,uint>();
	private List<ItemData> m_ActionCards = new List<ItemData>();
	private List<ItemData> m_GiftItems = new List<ItemData>();
	private List<ItemData> m_EffectCards = new List<ItemData>();
	private List<ItemData> m_GameCards = new List<ItemData>();//游戏道具
	private List<ItemData> m_AttributeHearts = new List<ItemData>();
	/// <summary>
	/// Maps a suit id to the ids of its member items, in file order. Rows with SuitID 0 are left
	/// out.
	/// </summary>
	private Dictionary<uint, List<uint>> m_SuitList = new Dictionary<uint, List<uint>>();

	/// <summary>
	/// Clothing and beauty item ids, listed under the GenderPolicy FEMALE and MALE values.
	/// </summary>
	private Dictionary<uint, List<uint>> m_allcloth = new Dictionary<uint, List<uint>>();

	public ItemReader()
	{
		// Must come before ReadBinary, because ReadBinary only fills buckets whose keys already
		// exist.
		m_TypeMaskDatas[ItemType.enmItemPropsType_Bill] = new List<ItemData>();

		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

    public string GetBinPath()
    {
        return "Table/item.bin";
    }

	public Dictionary<uint, ItemData> datas
	{
		get { return m_Datas; }
	}

	public List<ItemData> actionCards
	{
		get { return m_ActionCards; }
	}

	public List<ItemData> giftItems
	{
		get { return m_GiftItems; }
	}

	public List<ItemData> effectCards
	{
		get { return m_EffectCards; }
	}

	public List<ItemData> gameCards
	{
		get { return m_GameCards; }
	}

	public List<ItemData> AttributeHearts //四属性爱心
	{
		get { return m_AttributeHearts; }
	}

	public Dictionary<uint, List<uint>> suitList
	{
		get { return m_SuitList; }
	}

	public Dictionary<uint, List<uint>> allcloth
	{
		get { return m_allcloth; }
	}
	public ItemData GetItem(uint key)
	{
		if (!m_Datas.ContainsKey(key)) {
			return null;
		}
		return m_Datas[key];
	}

	public List<ItemData> GetTypeItem(ItemType eType)
	{
		if (!m_TypeMaskDatas.ContainsKey(eType)) {
			return null;
		}
		return m_TypeMaskDatas[eType];
	}

	/// <summary>
	/// Returns 0 when there is no mapping for the id.
	/// </summary>
	public uint GetItemChip(uint itemId)
	{
		if (!m_ItemToChip.ContainsKey(itemId))
		{
			return 0;
		}
		return m_ItemToChip[itemId];
	}

	public uint GetChipToItem(uint itemId)
	{
		if (!m_ChipToItem.ContainsKey(itemId))
		{
			return 0;
		}
		return m_ChipToItem[itemId];
	}

	public void ReadBinary()
	{
		m_Datas.Clear();
		foreach (var item in m_TypeMaskDatas) {
			item.Value.Clear();
		}

		m_ItemToChip.Clear();
		m_ChipToItem.Clear();
		m_ActionCards.Clear();
		m_GiftItems.Clear();
		m_EffectCards.Clear();
		m_GameCards.Clear();
		m_AttributeHearts.Clear();
		m_allcloth.Clear();
		m_SuitList.Clear();
		XmlDataUtility assetFile = new XmlDataUtility();
		System.IO.BinaryReader br = assetFile.BeginReaderBinary(GetBinPath());
		// The file starts with the Int32 row count that WriteBinary writes, followed by that many
		// rows.
		int count = br.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			ItemData row = new ItemData();
			ReadItem(br, ref row);
			Util.TryAddValue<uint, ItemData>(m_Datas, row.Id, row);

			// Transform cards share the action card list.
			if (row.isActionCard || row.isTransformCard) {
				m_ActionCards.Add(row);
			}

			if (row.isGift) {
				m_GiftItems.Add(row);
			}

			if (row.isEffectCard) {
				m_EffectCards.Add(row);
			}

			if (row.isGameCard) {
				m_GameCards.Add(row);
			}

			if (row.isAttributeHeart) {
				m_AttributeHearts.Add(row);
			}

			// A row can land in several buckets. isType is given the enum value as the mask to
			// test.
			foreach(var iter in m_TypeMaskDatas)
			{
				if(row.isType((uint) iter.Key))
				{
					iter.Value.Add(row);
				}
			}
			if (row.isChip) {
				// A chip is linked only when Option holds a single id. Chips with zero ids or
				// several ids get no link.
				if (row.Option.Length == 1) {
					uint itemID = row.Option[0];
					if (!m_ItemToChip.ContainsKey(itemID))
					{
						Util.TryAddValue<uint, uint>(m_ItemToChip, itemID, row.Id);
					}
					if (!m_ChipToItem.ContainsKey(itemID))
					{
						Util.TryAddValue<uint, uint>(m_ChipToItem, row.Id, itemID);
					}
				}
			}

			// A SuitID of 0 means the item belongs to no suit.
			if (row.SuitID != 0) {
				if (!m_SuitList.ContainsKey(row.SuitID)) {
					m_SuitList[row.SuitID] = new List<uint>();
				}
				m_SuitList[row.SuitID].Add(row.Id);
			}

			// The FEMALE and MALE lists are chosen by testing each of those bits in Gender.
			if (row.isBeauty || row.isCloth) {
				if (!m_allcloth.ContainsKey(row.Gender)) {
					m_allcloth[row.Gender] = new List<uint>();
				}

				if ((row.Gender & GenderPolicy.FEMALE) != 0) {
					m_allcloth[GenderPolicy.FEMALE].Add(row.Id);
				}

				if ((row.Gender & GenderPolicy.MALE) != 0) {
					m_allcloth[GenderPolicy.MALE].Add(row.Id);
				}
			}
		}
		assetFile.End();
	}

	/// <summary>
	/// Field order and widths must match WriteBinary exactly. One mismatch shifts every read that
	/// comes after it.
	/// </summary>
	public static void ReadItem(System.IO.BinaryReader br, ref ItemData row)
	{
		row.Id = br.ReadUInt32();
		row.Type = br.ReadUInt32();
        row.Name = br.ReadString();
		row.Icon = br.ReadString();
		row.effectlevel = br.ReadUInt32();
        row.Desc = br.ReadString();
		row.OptionStr = br.ReadString();
		row.useMeans = br.ReadUInt32();
		row.SuitID = br.ReadUInt32();
		row.Click = br.ReadUInt32();
		row.SpParm = br.ReadString();
		row.LevLimit = br.ReadUInt32();
        row.kind = br.ReadInt32();
	}

    // 以二进制格式写表
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility assetFile = new XmlDataUtility();
        XmlDocument doc = assetFile.BeginWriteBinary(strRoot, strFile, true);

        // Rows are the children of root/RECORDS. Their count is written first so that ReadBinary
        // knows how many rows to read.
        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList childNodes = root.ChildNodes;
		// 先写行数
		assetFile.bw.Write(childNodes.Count);
        foreach (XmlElement node in childNodes)
        {
			uint iId = uint.Parse(node.GetAttribute("ItemID"));
			assetFile.bw.Write(iId);  // 写id

			// Type is stored as hexadecimal text, so "1A" becomes 26.
			uint iType = System.Convert.ToUInt32(node.GetAttribute("Type"),16);
			assetFile.bw.Write(iType);

            string strName = node.GetAttribute("Name");
            // Name and Desc pass through the item localization table, which returns a text
            // unchanged when it has no entry for it.
            strName = Singleton<LocalizationItemReader>.instance.GetItem(strName);
			assetFile.bw.Write(strName);
			assetFile.bw.Write(node.GetAttribute("Icon"));

			string effectStr = node.GetAttribute("Effect");
			if (!string.IsNullOrEmpty(effectStr)) {
				uint effect = uint.Parse(effectStr);
				assetFile.bw.Write(effect);
			}
			else {
				// A missing Effect still writes four bytes (an Int32 0), so the reader's
				// ReadUInt32 stays aligned.
				assetFile.bw.Write(0);
			}

            string strDesc = node.GetAttribute("Desc");
            strDesc = Singleton<LocalizationItemReader>.instance.GetItem(strDesc);
			assetFile.bw.Write(strDesc);

			assetFile.bw.Write(node.GetAttribute("Opt"));

			string Use = node.GetAttribute("Use");
			// Empty Use, Click, UseReq and Kind attributes are written as 0 instead of failing to
			// parse.
			assetFile.bw.Write(uint.Parse(Use == string.Empty ? "0" : Use));

			string SuitID = node.GetAttribute("SuitID");
			if (SuitID == string.Empty) {
				assetFile.bw.Write(0);
			}
			else {
				assetFile.bw.Write(System.Convert.ToUInt32(node.GetAttribute("SuitID")));
			}

			string Click = node.GetAttribute("Click");
			assetFile.bw.Write(uint.Parse(Click == string.Empty ? "0" : Click));

			string SpParm = node.GetAttribute("SpParam");
			assetFile.bw.Write(SpParm);

			string LevLimit = node.GetAttribute("UseReq");
			// UseReq is written as an Int32 and read back into LevLimit with ReadUInt32. Both take
			// four bytes.
			assetFile.bw.Write(int.Parse(LevLimit == string.Empty ? "0" : LevLimit));

            string Kind = node.GetAttribute("Kind");
            assetFile.bw.Write(int.Parse(Kind == string.Empty ? "0" : Kind));
        }
        assetFile.End();
    }
}
