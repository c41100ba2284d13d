/*
 * Serves weighted random loading-screen tips from Table/loadtips.bin. Tips are grouped by an
 * integer type key and are also pooled in allDatas, so a tip can be drawn from all types, from one
 * type or from a chosen set of types. Each tip's rate acts as its weight through
 * RandomUtils.RandomObject. WriteBinary builds the binary from spreadsheet XML, using one sheet
 * that maps type names to keys and another that lists a rate and a text on each row.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class LoadTipsReader : Singleton<LoadTipsReader>, TableInterface
{
	private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
	private List<TipsItem> allDatas = new List<TipsItem>();

	public LoadTipsReader()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

	public string GetBinPath()
	{
		return "Table/loadtips.bin";
	}

	public Dictionary<int, TInfo> datas
	{
		get { return m_Datas; }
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
	/// Draws from every tip in the table, weighted by rate.
	/// </summary>
	public TipsItem GetRandomTips()
	{
		return RandomUtils.GetRandomObject<TipsItem>(allDatas);
	}

	public TipsItem GetRandomTips(int key)
	{
		TInfo item = GetItem(key);
		if (item != null)
		{
			return RandomUtils.GetRandomObject<TipsItem>(item.tips);
		}
		// Returns null when the key is not in the table.
		return null;
	}

	public TipsItem GetRandomTips(int[] keys)
	{
		List<TipsItem> items = new List<TipsItem>();
		// Unknown keys are skipped. A key listed twice adds its tips twice, which doubles their
		// share of the draw.
		foreach (var key in keys) {
			TInfo item = GetItem(key);
			if (item != null) {
				items.AddRange(item.tips);
			}
		}
		if (items.Count > 0) {
			return RandomUtils.GetRandomObject<TipsItem>(items);
		}
		return null;
	}

	public class TipsItem: RandomUtils.RandomObject {
		public int rate;
		public string desc;
		/// <summary>
		/// The rate read from the table is the weight used for random selection.
		/// </summary>
		public int Weight {
			get { return rate; }
		}
	}

	public class TInfo
	{
		public int key;
		public List<TipsItem> tips = new List<TipsItem>();
	}

	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
	{
		row.key = br.ReadInt32();
		int count = br.ReadInt32();
		if (count > 0) {
			row.tips = new List<TipsItem>();
		}
		for (int i = 0; i < count; i++) {
			TipsItem item = new TipsItem();
			item.rate = br.ReadInt32();
			item.desc = br.ReadString();
			row.tips.Add(item);
		}
	}

	public void ReadBinary()
	{
		m_Datas.Clear();
		allDatas.Clear();
		XmlDataUtility assetFile = new XmlDataUtility();
		System.IO.BinaryReader br = assetFile.BeginReaderBinary(GetBinPath());
		// Without a readable file the tables stay empty, and lookups by key return null.
		if (br == null) {
			return;
		}
		int count = br.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			TInfo row = new TInfo();
			ReadItem(br, ref row);
			m_Datas.Add(row.key, row);
			// Also pools every tip so that GetRandomTips() can draw across all types.
			allDatas.AddRange(row.tips);
		}
		assetFile.End();
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility assetFile = new XmlDataUtility();
		XmlDocument doc = assetFile.BeginWriteBinary(strRoot, strFile, true);

		Dictionary<int, TInfo> datas = new Dictionary<int, TInfo>();
		int index_key = 0;
		TInfo tipinfo = null;

		//获取键值
		Dictionary<string, int> keymap = new Dictionary<string, int>();
		XmlNodeList keyListNode = XmlDataUtility.GetMSORows(doc, "类型");
		// Row 0 is a header and is skipped. Each later row maps a type name to its integer key.
		for (int i = 1; i < keyListNode.Count; i++)
		{
			XmlNode row = keyListNode.Item(i);
			XmlNodeList cells = ((XmlElement)row).GetElementsByTagName("Cell");
			XmlElement keyCell = (XmlElement)cells.Item(0);
			XmlElement valueCell = (XmlElement)cells.Item(1);
			keymap.Add(keyCell.InnerText, int.Parse(valueCell.InnerText));
		}

		//通用
		XmlNodeList tipsListNode = XmlDataUtility.GetMSORows(doc, "通用");
		if (tipsListNode.Count > 0)
		{
			for (int i = 1; i < tipsListNode.Count; i++)
			{
				XmlNode row = tipsListNode.Item(i);
				XmlNodeList cells = ((XmlElement)row).GetElementsByTagName("Cell");
				int cellIdx = 0;
				XmlElement keyCell = (XmlElement)cells.Item(cellIdx);
				// A cell with ss:Index past 1 means earlier cells were left empty, so the type
				// column is absent and the row belongs to the current type.
				string index = keyCell.GetAttribute("ss:Index");
				if (index == string.Empty || index == "1")
				{
					// With no index or index 1 the first cell is the type name, so rate and text
					// start one cell later.
					++cellIdx;
				}
				if (index == string.Empty || index == "1")
				{
					if (keyCell.InnerText != null && keyCell.InnerText != string.Empty)
					{
						// A new type name closes the previous block, which is stored under its key
						// before the next block starts.
						if (tipinfo != null) {
							datas.Add(index_key, tipinfo);
						}
						index_key = 0;
						// A type name that is missing from the key sheet leaves index_key at 0.
						// datas.Add throws if two blocks end up with the same key.
						keymap.TryGetValue(keyCell.InnerText, out index_key);
						tipinfo = new TInfo ();
						tipinfo.key = index_key;
					}
				}
					
				TipsItem item = new TipsItem();
				// For a row with cells [name, 10, text], the rate is 10 and the text is the third
				// cell. For a row whose first cell has ss:Index 2, the rate and text are cells 0
				// and 1.
				XmlElement pCell = (XmlElement)cells.Item(cellIdx++);
				if (pCell == null) {
					// An absent or empty rate cell ends the whole sheet, not just this row.
					break;
				}
				if (pCell.InnerText == string.Empty) {
					break;
				}
				item.rate = int.Parse(pCell.InnerText);
				XmlElement dCell = (XmlElement)cells.Item(cellIdx++);
				if (dCell == null) {
					break;
				}
				string desc = Singleton<LocalizationReader>.instance.GetItem (dCell.InnerText);
				item.desc = desc;
				tipinfo.tips.Add(item);
			}
		}

		// The last block has no later type row to close it, so it is stored here.
		if (tipinfo != null) {
			datas.Add (index_key, tipinfo);
			tipinfo = null;
		}

		// The layout is the block count, then for each block its key and tip count, then each
		// tip's rate and text. This matches ReadItem.
		assetFile.bw.Write(datas.Count);
		foreach (KeyValuePair<int, TInfo> item in datas)
		{
			assetFile.bw.Write(item.Key);  // 写id
			assetFile.bw.Write(item.Value.tips.Count);
			foreach (var node in item.Value.tips)
			{
				assetFile.bw.Write(node.rate);
				assetFile.bw.Write(node.desc);
			}
		}
		assetFile.End();
	}
}
