/*
 * Loads role effect rows keyed by item id and level, and builds two views over them while reading:
 * rows grouped per item id, and the list of item ids with at least one open row. All three
 * collections are cleared and then filled in one pass of ReadBinary, so they describe the same
 * file. WriteBinary produces the record layout that ReadItem consumes, turning "1" flags into
 * booleans.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using sdolib;
using System.Collections.Generic;

public class RoleEffectReader : Singleton<RoleEffectReader>, TableInterface
{
    /// <summary>
    /// Used as a dictionary key. As a struct with two int fields it compares by value, so two keys
    /// with the same item id and level match.
    /// </summary>
    public struct TKey
    {
        public int itemId;
        public int level;

        public TKey(int _itemId, int _level)
        {
            itemId = _itemId;
            level = _level;
        }
    }

    public class TInfo
    {
        public TKey key;
        public bool h;
        public bool j;
        public bool p;
        public bool s;
        public bool open;
        public string material;
        public int setprice;
        public int takeoutprice;
        public string path;
    }

    /// <summary>
    /// Item ids in the order their first open row appears. For example, rows (5,1 closed), (5,2
    /// open), (9,1 open) give [5, 9].
    /// </summary>
    private List<int> m_EffectIndexs = new List<int>();
    /// <summary>
    /// Every row for an item id in file order, open or not. In the example above, 5 maps to both of
    /// its rows.
    /// </summary>
    private Dictionary<int,List<TInfo>> m_Effects = new Dictionary<int, List<TInfo>>();
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public Dictionary<TKey, TInfo> datas { get { return m_Datas; } }

    public List<TInfo> GetItems(int itemId)
    {
        if (m_Effects.ContainsKey(itemId))
        {
            return m_Effects[itemId];
        }
        return null;
    } 
    public TInfo GetItem(TKey key)
    {
        if (m_Datas.ContainsKey(key))
        {
            return m_Datas[key];
        }
        return null;
    }
    /// <summary>
    /// Builds the composite key and defers to the TKey lookup, so both overloads return null for an
    /// unknown pair.
    /// </summary>
    public TInfo GetItem(int itemId, int level)
    {
        TKey key = new TKey();
        key.itemId = itemId;
        key.level = level;
        return GetItem(key);
    }

    /// <summary>
    /// Returns false both when no row exists and when the row exists with open unset.
    /// </summary>
    public bool HasEffect(int itemId, int level)
    {
        TInfo effect = GetItem(itemId, level);
        return effect != null ? effect.open : false;
    }

    /// <summary>
    /// Returns the list held by the reader itself, so a caller that changes it changes what later
    /// callers see.
    /// </summary>
    public List<int> GetEffects()
    {
        return m_EffectIndexs;
    }

    public RoleEffectReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/roleEffect.bin";
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        m_Effects.Clear();
        m_EffectIndexs.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());

        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            Util.TryAddValue<TKey, TInfo>(m_Datas, row.key, row);
            // The Contains check keeps each id once, and an id whose rows are all closed is never
            // added.
            if (!m_EffectIndexs.Contains(row.key.itemId) && row.open)
            {
                m_EffectIndexs.Add(row.key.itemId);
            }
            List<TInfo> infos = null;
            // The first row of an item id creates its list, and later rows append to it.
            if (m_Effects.ContainsKey(row.key.itemId))
            {
                infos = m_Effects[row.key.itemId];
            }
            else
            {
                infos = new List<TInfo>();
                Util.TryAddValue(m_Effects, row.key.itemId, infos);
            }
            infos.Add(row);
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.itemId = br.ReadInt32();
        row.key.level = br.ReadInt32();
        row.h = br.ReadBoolean();
        row.j = br.ReadBoolean();
        row.p = br.ReadBoolean();
        row.s = br.ReadBoolean();
        row.open = br.ReadBoolean();
        row.material = br.ReadString();
        row.setprice = br.ReadInt32();
        row.takeoutprice = br.ReadInt32();
        row.path = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement record in row)
        {
           // XML names differ from the fields: effectID fills itemId, set fills setprice, and
           // takeout fills takeoutprice.
           writer.bw.Write(int.Parse(record.GetAttribute("effectID")));
           writer.bw.Write(int.Parse(record.GetAttribute("level")));
           // Any value other than exactly "1", including an empty or missing attribute, is written
           // as false.
           writer.bw.Write(record.GetAttribute("h") == "1");
           writer.bw.Write(record.GetAttribute("j") == "1");
           writer.bw.Write(record.GetAttribute("p") == "1");
           writer.bw.Write(record.GetAttribute("s") == "1");
           writer.bw.Write(record.GetAttribute("open") == "1");
           string material = record.GetAttribute("material");
           writer.bw.Write(material);
           int setprice = int.Parse(record.GetAttribute("set"));
           writer.bw.Write(setprice);
           int takeoutprice = int.Parse(record.GetAttribute("takeout"));
           writer.bw.Write(takeoutprice);
           string path = record.GetAttribute("path");
           writer.bw.Write(path);
        }
        writer.End();
    }
}
