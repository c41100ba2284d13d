/*
 * Loads composite recipes from a binary file into two views: one keyed by recipe id, and one
 * grouping rows by their type cast to CompositeType. WriteComposite builds that file from the
 * root/Composite XML node. For each row it writes the id, a count-prefixed list of item ids, the
 * type, the quantity, count-prefixed debris pairs and a count-prefixed cost list, and ReadGain
 * reads the same sequence back. The writer logs an error and returns early on a bad item or debris
 * value.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

public class PetCompositeTable : Singleton<PetCompositeTable>, TableInterface
{
    /// <summary>
    /// One debris requirement: the debris item id and how many are needed.
    /// </summary>
    public class tableDebrisDetail
    {
        public uint debrisId;
        public int debrisNeed;
    }

    /// <summary>
    /// itemId, DebrisDetail and cost stay null until ReadGain finds a positive count for them.
    /// </summary>
    public class TInfo
    {
        public int id;
        public List<uint> itemId;
        public int type;
        public int quantity;
        public List<tableDebrisDetail> DebrisDetail;
        public List<uint> cost;
    }

    private Dictionary<int, TInfo> m_Datas;
    /// <summary>
    /// Groups the same row objects as m_Datas, keyed by CompositeType.
    /// </summary>
    private Dictionary<CompositeType, List<TInfo>> m_eDatas;
    public PetCompositeTable()
    {
        m_Datas = new Dictionary<int, TInfo>();
        m_eDatas = new Dictionary<CompositeType, List<TInfo>>();       
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/Composite.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    public Dictionary<CompositeType, List<TInfo>> elementDatas
    {
        get
        {
            return m_eDatas;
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

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility binReader = new XmlDataUtility();

        BinaryReader br = binReader.BeginReaderBinary(GetBinPath());

        if (br == null)
            return;

        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            TInfo row = new TInfo();
            ReadGain(br, ref row);
            // A repeated id keeps the first row in m_Datas, but every row, duplicates included, is
            // appended to its type group.
            if (!m_Datas.ContainsKey(row.id))
            {
                m_Datas.Add(row.id, row);
            }
            CompositeType type = (CompositeType)row.type;
            if (!m_eDatas.ContainsKey(type))
            {
                m_eDatas[type] = new List<TInfo>();
            }
            m_eDatas[type].Add(row);
        }
        binReader.End();
    }

    /// <summary>
    /// Reads one row in the order WriteComposite writes it.
    /// </summary>
    public static void ReadGain(BinaryReader br, ref TInfo row)
    {
        row.id = br.ReadInt32();
        int itemIdcount = br.ReadInt32();
        if (itemIdcount > 0)
        {
            row.itemId = new List<uint>();
        }
        else
        {
            // With no item ids the method returns right after the count. Type, quantity, debris
            // and cost keep their defaults, and no more bytes of this row are read.
            return;
        }
        for (int i = 0; i < itemIdcount; i++)
        {
            row.itemId.Add(br.ReadUInt32());
        }
        row.type = br.ReadInt32();

        row.quantity = br.ReadInt32();
        int countDebris = br.ReadInt32();
        if (countDebris > 0)
        {
            row.DebrisDetail = new List<tableDebrisDetail>();
        }
        else
        {
            // Likewise, a zero debris count returns before the cost list is read, leaving cost
            // null.
            return;
        }
        for (int i = 0; i < countDebris; i++)
        {
            tableDebrisDetail tInfo = new tableDebrisDetail();
            tInfo.debrisId = br.ReadUInt32();
            tInfo.debrisNeed = br.ReadInt32();
            row.DebrisDetail.Add(tInfo);
        }
        int cost = br.ReadInt32();
        // A zero cost count leaves cost null rather than an empty list.
        if (cost > 0)
        {
            row.cost = new List<uint>();
        }
        for (int i = 0; i < cost; i++)
        {
            row.cost.Add(br.ReadUInt32());
        }
    }

    public static void WriteComposite(string strRoot, string strFile)
	{
		XmlDataUtility binReader = new XmlDataUtility();
		// Unlike the other table writers, this call passes a path string as the third argument.
		XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile, "Table/Composite");

		XmlNode root = doc.SelectSingleNode("/root/Composite");
		XmlNodeList records = root.ChildNodes;

		binReader.bw.Write(records.Count);
		// The foreach casts each child node to XmlElement.
		foreach (XmlElement element in records)
		{
            // Attributes are read by exact name, so "Type", "Debris" and "Cost" are capitalized
            // while "id", "itemId" and "quantity" are not.
            int id = int.Parse(element.GetAttribute("id"));
            binReader.bw.Write(id);

		    //Itemid
            string itemId = element.GetAttribute("itemId");
            string[] itemIdSplit = itemId.Split(',');
            if (itemIdSplit.Length == 0)
            {
                Debug.LogError(string.Format("peripheralConfig Table <Composite> --> id = {0}, itemId Error!", id));
                return;
            }
            // The count is written before parsing, and an id that fails TryParse logs an error
            // and stops the export.
            binReader.bw.Write(itemIdSplit.Length);
            for (int i = 0; i < itemIdSplit.Length; i++)
            {
                uint item;
                if (uint.TryParse(itemIdSplit[i], out item))
                {
                    binReader.bw.Write(item);
                }
                else
                {
                    Debug.LogError(string.Format("peripheralConfig Table <Composite> --> id = {0}, itemId Error!", id));
                    return;
                }
            }

		    //type
            int type = int.Parse(element.GetAttribute("Type"));
            binReader.bw.Write(type);
            //quantity
            int quantity = int.Parse(element.GetAttribute("quantity"));
            binReader.bw.Write(quantity);
		    //Debris 碎片id-数量
		    string debris = element.GetAttribute("Debris");
            // For "101-2,102-5" this writes the count 2, then 101, 2, 102 and 5. Each pair needs
            // both parts, or the index on perSplit throws.
            string[] debrisSplit = debris.Split(',');
            binReader.bw.Write(debrisSplit.Length);
            for (int i = 0; i < debrisSplit.Length; i++)
            {
                string[] perSplit = debrisSplit[i].Split('-');
                if (perSplit.Length == 0)
                {
                    Debug.LogError(string.Format("peripheralConfig Table <Composite> --> id = {0}, Debris Error!", id));
                    return;
                }
                uint id1;//碎片id
                if (uint.TryParse(perSplit[0], out id1))
                {
                    binReader.bw.Write(id1);
                }
                else
                {
                    Debug.LogError(string.Format("peripheralConfig Table <Composite> --> id = {0}, Debris Error!", id));
                    return;
                }
                int num1;
                if (int.TryParse(perSplit[1], out num1))
                {
                    binReader.bw.Write(num1);
                }
                else
                {
                    Debug.LogError(string.Format("peripheralConfig Table <Composite> --> id = {0}, Debris Error!", id));
                    return;
                }
            }
            //Cost 合成消耗的货币类型-数量
            string cost = element.GetAttribute("Cost");
            // Cost is one dash-separated list, not pairs. For example "1-500" writes the count 2,
            // then 1 and 500, which ReadGain reads back as a two-entry cost list.
            string[] costSplit = cost.Split('-');
            binReader.bw.Write(costSplit.Length);
            for (int i = 0; i < costSplit.Length; i++)
            {
                // uint.Parse throws on a non-numeric or empty part, so an empty Cost attribute
                // stops the export with an exception.
                binReader.bw.Write(uint.Parse(costSplit[i]));
            }
        }
		binReader.End();
	}
}
