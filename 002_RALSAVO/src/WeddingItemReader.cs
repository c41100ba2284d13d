/*
 * Holds wedding item data in two tables read from one binary file. Items are keyed by wedding
 * kind, step and type, and config rows are keyed by an unsigned id. ReadBinary reads the item
 * section, then a second count and the config section, so WriteBinary must write them in that
 * order. Items can be looked up by full key, by item id through a linear scan, or by kind and step
 * as an array sorted by type. GetStagePath turns an item id into an icon path chosen by the item's
 * step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using RALSAVO;

public class WeddingItemReader : Singleton<WeddingItemReader>, TableInterface
{
    /// <summary>
    /// The values run Low = 1, Mid = 2, High = 3.
    /// </summary>
    public enum LevelType
    {
        Low = 1,
        Mid,        // 中
        High        // 高
    }

    public enum WeddingKind
    {
        Island = 1,
    }

    public struct TKey
    {
        public WeddingKind kind;
        public int type;
        public int step;

        /// <summary>
        /// Arguments come as kind, step, type, which differs from the order the fields are declared
        /// in, so callers must pass step before type.
        /// </summary>
        public TKey(WeddingKind _kind, int _step, int _type)
        {
            kind = _kind;
            step = _step;
            type = _type;
        }
    }

    public class TInfo
    {
        public TKey key;        // 婚礼种类 婚礼步骤 ，部分道具类型
        public uint itemId;     // 道具ID  
        public string assetName;    // 资源名，婚礼预制体

    }

    public class TConfigInfo
    {
        public uint key;
        public uint GCoin;      // 优惠G币
        public uint assetType;  // 类型
        public uint assetValue; // 具体资源，基础articleid
    }

    Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    List<uint> m_WeddingAvatars = new List<uint>();
    /// <summary>
    /// Config rows keyed by TConfigInfo.key. They are filled from the second section of ReadBinary.
    /// </summary>
    Dictionary<uint, TConfigInfo> m_ConfigDatas = new Dictionary<uint, TConfigInfo>();
    
    public WeddingItemReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/wedding.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public List<uint> weddingAvatars
    {
        get { return m_WeddingAvatars; }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;

        return m_Datas[key];
    }

    public TConfigInfo GetConfigItem(uint key)
    {
        if (!m_ConfigDatas.ContainsKey(key))
            return null;

        return m_ConfigDatas[key];
    }

    public TInfo GetItem(WeddingKind _kind, int _step, int _type)
    {
        return GetItem(new TKey(_kind, _step, _type));
    }

    /// <summary>
    /// Picks a path format by step and appends the type. For example, an item with step 2 and type
    /// 5 gives "Icon/wedding/hunsha_5". An unknown item id, or any step other than 1, 2 or 3, gives
    /// an empty string.
    /// </summary>
    public string GetStagePath(uint itemId)
    {
        TInfo info = GetItem(itemId);
        if (info != null)
        {
            if (info.key.step == 1)
            {
                return string.Format("Icon/wedding/scene{0}", info.key.type);
            }
            if (info.key.step == 2)
            {
                return string.Format("Icon/wedding/hunsha_{0}", info.key.type);
            }
            if (info.key.step == 3)
            {
                return string.Format("Icon/wedding/jiezhi_{0}", info.key.type);
            }                        
        }

        return String.Empty;
    }

    /// <summary>
    /// Scans every item linearly. If several items share an item id, which one is returned depends
    /// on dictionary enumeration order.
    /// </summary>
    public TInfo GetItem(uint itemId)
    {
        foreach (var pair in m_Datas)
        {
            if (pair.Value.itemId == itemId)
            {
                return pair.Value;
            }
        }
        return null;
    }

    public TInfo[] GetItems(WeddingKind _kind, int _step)
    {
        List<TInfo> list = new List<TInfo>();

        foreach (var pair in m_Datas)
        {
            if (pair.Key.kind == _kind)
            {
                if (pair.Key.step == _step)
                {
                    list.Add(pair.Value);
                }
            }
        }
        // Sorts ascending by type so callers get a fixed order, whatever order the dictionary
        // enumerates in.
        list.Sort((TInfo t1, TInfo t2) => { return t1.key.type.CompareTo(t2.key.type); });
        return list.ToArray();
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        m_WeddingAvatars.Clear();

        XmlDataUtility xmlDataUtility = new XmlDataUtility();

        BinaryReader br = xmlDataUtility.BeginReaderBinary(GetBinPath());
        int rowCount = br.ReadInt32();

        for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
        {
            TInfo info = new TInfo();

            ReadItem(br, ref info);
            // Step 2 items are also collected as wedding avatars.
            if (info.key.step == 2)
            {
                m_WeddingAvatars.Add(info.itemId);
            }
            m_Datas.Add(info.key, info);
        }

        // The config table is cleared here, after the item section, and is then refilled using the
        // second count.
        m_ConfigDatas.Clear();

        rowCount = br.ReadInt32();

        for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
        {
            TConfigInfo info = new TConfigInfo();

            ReadConfigItem(br, ref info);

            m_ConfigDatas.Add(info.key, info);
        }

        xmlDataUtility.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        // The field order is kind, step, type, id, name, the same order WriteBinary writes.
        row.key.kind = (WeddingKind)br.ReadInt32();
        row.key.step = br.ReadInt32();
        row.key.type = br.ReadInt32();
        row.itemId = br.ReadUInt32();
        row.assetName = br.ReadString();
    }

    public static void ReadConfigItem(BinaryReader br, ref TConfigInfo row)
    {
        row.key = br.ReadUInt32();
        row.GCoin = br.ReadUInt32();
        row.assetType = br.ReadUInt32();
        row.assetValue = br.ReadUInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmlDataUtility = new XmlDataUtility();
        XmlDocument xmlDoc = xmlDataUtility.BeginWriteBinary(strRoot, strFile);
        XmlNode rootNodes = xmlDoc.SelectSingleNode("root/items");
        XmlNodeList nodeList = rootNodes.ChildNodes;

        xmlDataUtility.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList)
        {
            xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("Kind")));
            xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("Step")));
            xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("Type")));
            xmlDataUtility.bw.Write(uint.Parse(element.GetAttribute("ItemID")));
            // The Desc attribute fills the slot that is read back as assetName.
            xmlDataUtility.bw.Write(element.GetAttribute("Desc"));
        }
        rootNodes = xmlDoc.SelectSingleNode("root/configs");
        nodeList = rootNodes.ChildNodes;

        xmlDataUtility.bw.Write(nodeList.Count);

        foreach (XmlElement element in nodeList)
        {
            xmlDataUtility.bw.Write(uint.Parse(element.GetAttribute("WedItemID")));
            xmlDataUtility.bw.Write(uint.Parse(element.GetAttribute("GCoin")));
            // Renew holds two numbers separated by a colon. For example, "2:1001" is written as
            // assetType 2 and assetValue 1001.
            string renew = element.GetAttribute("Renew");
            string[] renews = renew.Split(':');
            xmlDataUtility.bw.Write(uint.Parse(renews[0]));
            xmlDataUtility.bw.Write(uint.Parse(renews[1]));
        }

        xmlDataUtility.End();
    }
}
