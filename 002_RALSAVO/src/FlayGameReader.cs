/*
 * Loads step event definitions and per-layer prize lists from one binary file. The file holds
 * three sections, written by WriteBinary and read back in the same order: events keyed by EventID,
 * big prizes per layer, and small prizes per layer. Small-prize rows are merged into the layer
 * entry created by the big-prize section, and prize strings stay raw in the binary and are parsed
 * into ItemBase lists only while loading.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using sdolib;
public class FlayGameStepInfo
{
    public int EventID;
    public int Action;
    public string ICON;
    public string Title;
    public string Face;
    public string TopIcon;//顶部标题

    public string TipsIcon;//气泡图片




    public string Desc;
    public string StepDesc;
}
public class FlayGameStepGoods
{
	/// <summary>
	/// 当前层id
	/// </summary>
	public int Layer;
	public List<ItemBase> BigItem;
	public List<ItemBase> SmallItem;
}
public class FlayGameStepTable : Singleton<FlayGameStepTable>, TableInterface
{
    Dictionary<int, FlayGameStepInfo> m_Datas = new Dictionary<int, FlayGameStepInfo>();
	Dictionary<int, FlayGameStepGoods> m_DatasGoods = new Dictionary<int, FlayGameStepGoods>();


    public FlayGameStepTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }




    #region 读写接口
    public string GetBinPath()
    {
        return @"Table/kikiframe.bin";
    }

    public Dictionary<int, FlayGameStepInfo> datas
    {
        get { return m_Datas; }
    }
	public Dictionary<int, FlayGameStepGoods> datagoods
	{
		get { return m_DatasGoods; }
	}
    
    public FlayGameStepInfo GetItem( int key)
    {
        if ( m_Datas.ContainsKey(key) ){
			return m_Datas[key];
		}
		return null;
    }


    public void ReadBinary()
    {
        m_Datas.Clear();
		m_DatasGoods.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
		
		int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            FlayGameStepInfo row = new FlayGameStepInfo();
            ReadItem(reader, ref row);
            // Dictionary.Add throws on a repeated EventID.
            m_Datas.Add(row.EventID, row);
        }
		count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            FlayGameStepGoods goods = new FlayGameStepGoods();
			ReadItemBig(reader, ref goods);
            // Each big-prize row creates the layer entry, with an empty small list that the next
            // section fills.
            m_DatasGoods.Add(goods.Layer, goods);
        }
		count = reader.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			FlayGameStepGoods goods = new FlayGameStepGoods();
			ReadItemSmall(reader, ref goods);
			// Small prizes for a layer with no big-prize row are dropped; several small rows for
			// one layer all append to the same list.
			if(m_DatasGoods.ContainsKey(goods.Layer)){
				foreach (var item in goods.SmallItem)
				{
					m_DatasGoods[goods.Layer].SmallItem.Add(item);
				}
			}
			
		}
        xmldata.End();
    }
    /// <summary>
    /// Desc is read before Title, following the writer's order rather than the field order of
    /// FlayGameStepInfo.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref FlayGameStepInfo row)
    {
        row.EventID = br.ReadInt32();
        row.Action = br.ReadInt32();
        row.Desc = br.ReadString();
        row.Title = br.ReadString();
        row.ICON = br.ReadString();
        row.Face = br.ReadString();
        row.TopIcon = br.ReadString();
        row.TipsIcon = br.ReadString();
        row.StepDesc = br.ReadString();
    }
    public static void ReadItemSmall(BinaryReader br, ref FlayGameStepGoods row)
    {
		row.Layer = br.ReadInt32();
		row.SmallItem = GetItemListTry(br.ReadString());
    }
	public static void ReadItemBig(BinaryReader br, ref FlayGameStepGoods row)
	{
		row.Layer = br.ReadInt32();
		row.BigItem = GetItemListTry(br.ReadString());
		row.SmallItem = new List<ItemBase>();
	}

	/// <summary>
	/// Splits "id-qty|id-qty" into items; num limits how many entries are taken, with 0 meaning
	/// all. "5001-2|5002-10" yields two items. A piece without a '-' logs the whole string and
	/// stops, keeping the items parsed so far, so an empty string logs and returns an empty list.
	/// </summary>
	private static List<ItemBase> GetItemListTry( string val,uint num =0)
	{
		List<ItemBase> sts = new List<ItemBase>();
		string[] items = val.Split('|');
		for (int i = 0; i < items.Length; i++)
		{
			if (i < num|| num==0)
			{
				string item = items[i];
				string[] itemKV = item.Split('-');
				if (itemKV.Length < 2)
				{
					DebugerLog.LogError(val);
					break;
				}
				ItemBase itemInfo = new ItemBase();
				itemInfo.nItemID = Convert.ToInt32(itemKV[0]);
				itemInfo.nQuantity = Convert.ToUInt32(itemKV[1]);
				sts.Add(itemInfo);
			}
		}
		return sts;
	}
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot, strFile, true);
        XmlNode records = xmlDoc.SelectSingleNode("root/event");
        XmlNodeList nodeList = records.ChildNodes;
        xmldata.bw.Write(nodeList.Count);
        
        
        foreach (XmlElement xl in nodeList)
        {
            xmldata.bw.Write(int.Parse(xl.GetAttribute("EventID")));
            xmldata.bw.Write(int.Parse(xl.GetAttribute("Action")));

            string desc = xl.GetAttribute("Desc");
            // Desc, Title and StepDesc pass through LocalizationReader.GetItem before being
            // written; the other strings are stored as given.
            desc = Singleton<LocalizationReader>.instance.GetItem(desc);
            xmldata.bw.Write(desc);

            string title = xl.GetAttribute("Title");
            title = Singleton<LocalizationReader>.instance.GetItem(title);
            xmldata.bw.Write(title);

            xmldata.bw.Write(xl.GetAttribute("ICON"));
            xmldata.bw.Write(xl.GetAttribute("Face"));
            xmldata.bw.Write(xl.GetAttribute("TopIcon"));
            xmldata.bw.Write(xl.GetAttribute("TipsIcon"));
            string stepDesc = xl.GetAttribute("StepDesc");
            stepDesc = Singleton<LocalizationReader>.instance.GetItem(stepDesc);
            xmldata.bw.Write(stepDesc);
        }

		records = xmlDoc.SelectSingleNode("root/bigprize");
		nodeList = records.ChildNodes;
		xmldata.bw.Write(nodeList.Count);
		
		
		foreach (XmlElement xl in nodeList)
		{
			xmldata.bw.Write(int.Parse(xl.GetAttribute("Layer")));
			// The prize list is written as the raw string and parsed by GetItemListTry at load
			// time, so a malformed list only shows up when loading.
			xmldata.bw.Write( xl.GetAttribute("PrizeList"));
		}
		records = xmlDoc.SelectSingleNode("root/smlprize");
		nodeList = records.ChildNodes;
		xmldata.bw.Write(nodeList.Count);
		
		
		foreach (XmlElement xl in nodeList)
		{
			xmldata.bw.Write(int.Parse(xl.GetAttribute("Layer")));
			xmldata.bw.Write( xl.GetAttribute("PrizeList"));
		}
        xmldata.End();
       
    }
    #endregion


};
