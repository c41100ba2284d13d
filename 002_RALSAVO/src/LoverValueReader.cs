/*
 * Loads lover-value tiers from a binary table, keeping them both keyed by level and in a list
 * sorted by threshold. GetLoverInfo scans the sorted list for the first tier whose threshold
 * exceeds a given value. GetLoverLevel and GetLoverValueProgress both build on that tier, and the
 * progress calculation also fetches the previous level's threshold through GetItem.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;


//爱情值信物表
public class LoverValueReader : Singleton<LoverValueReader>, TableInterface
{
    /// <summary>
    /// Keyed by level, for GetItem.
    /// </summary>
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    /// <summary>
    /// The same rows, sorted by ascending LoverValue at load time; GetLoverInfo depends on that
    /// order.
    /// </summary>
    private List<TInfo> AllInfos = new List<TInfo>();
    //爱情值信物等级
    public struct TKey
    {
        public int id;
        public TKey(int _id) { id = _id; } 
    }
    public class TInfo
    {
        public TKey key;
        //爱情值信物等级
        public int LoverValueLevel;
        //信物名称
        public string Title;
        //爱情值临界点
        public int LoverValue;
        //信物等级
        public int KeepsakeLevel;
    };

    // -----------------------------------------
    public LoverValueReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/loverValueConfig.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[key];
    }

    public TInfo GetItem(int level)
    {
        return GetItem(new TKey(level));
    }

    //取得恋爱值数据
    public TInfo GetLoverInfo(int loverValue)
    {
        // An empty table yields null, which GetLoverLevel turns into 0.
        if (AllInfos.Count <= 0)
        {
            return null;
        }

        foreach (TInfo tmp in AllInfos)
        {
            // Example: thresholds 100, 300, 600 for levels 1, 2, 3. A value of 250 returns the
            // level-2 tier. A value of 700 matches none and falls through to the last tier, level
            // 3.
            if (tmp.LoverValue > loverValue)
            {
                return tmp;
            }
        }

        return AllInfos[AllInfos.Count - 1];
    }

    //取得恋爱等级
    public int GetLoverLevel(int loverValue)
    {
        TInfo info = GetLoverInfo(loverValue);
        if (info == null)
        {
            return 0;
        }

        return info.LoverValueLevel;
    }

    //取得当前恋爱值进度（0~1）
    public float GetLoverValueProgress(int loverValue)
    {
        TInfo info = GetLoverInfo(loverValue);
        float preLoverValue = 0;
        float progress = 0;

        // GetLoverInfo must return a tier, so the table must be non-empty. For levels above 1, the
        // row for level-1 must exist.
        if (info.LoverValueLevel > 1)
        {
            preLoverValue = GetItem(info.LoverValueLevel - 1).LoverValue;
        }

        // Example with the tiers above: a value of 250 gives (250-100)/(300-100) = 0.75. A value
        // of 700 on the last tier gives (700-300)/(600-300) ≈ 1.33, which is clamped to 1.
        progress = (float)(loverValue - preLoverValue) / (float)(info.LoverValue - preLoverValue);

        if (progress < 0)
        {
            progress = 0;
        }
        if (progress > 1)
        {
            progress = 1;
        }

        return progress;
    }

    // 读取二进制参数表
    public void ReadBinary()
    {
        m_Datas.Clear();
        AllInfos.Clear();

        XmlDataUtility xmlUtil = new XmlDataUtility();
        BinaryReader br = xmlUtil.BeginReaderBinary(GetBinPath());

        int linecount = br.ReadInt32();

        for (int k = 0; k < linecount; k++)
        {
            TInfo item = new TInfo();
            ReadItem(br, ref item);
            m_Datas.Add(item.key, item);
            AllInfos.Add(item);
        }

        // Sorting by threshold is required for the first-match scan in GetLoverInfo to pick the
        // correct tier.
        AllInfos.Sort(delegate(TInfo t1, TInfo t2) { return t1.LoverValue.CompareTo(t2.LoverValue); });

        xmlUtil.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        // The level is the key id itself; the file stores no separate level field.
        row.LoverValueLevel = row.key.id;
        row.Title = br.ReadString();
        row.LoverValue = br.ReadInt32();
        row.KeepsakeLevel = br.ReadInt32();
    }


    // ------------------------------------------
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmlUtil = new XmlDataUtility();
        XmlDocument doc = xmlUtil.BeginWriteBinary(strRoot, strFile, true);
        // Rows are the children of a RECORDS element directly under the document.
        XmlNode rec = doc.SelectSingleNode("RECORDS");
        XmlNodeList childs = rec.ChildNodes;

        xmlUtil.bw.Write(childs.Count);

        foreach (XmlElement e in childs)
        {
            int LoverValueLevel = int.Parse(e.GetAttribute("LoverValueLevel"));
            xmlUtil.bw.Write(LoverValueLevel);

            string Title = e.GetAttribute("Title");
            // Title is a localization key, stored in the binary as resolved text.
            Title = Singleton<LocalizationReader>.instance.GetItem(Title);
            xmlUtil.bw.Write(Title);

            int LoverValue = int.Parse(e.GetAttribute("LoverValue"));
            xmlUtil.bw.Write(LoverValue);

            int KeepsakeLevel = int.Parse(e.GetAttribute("KeepsakeLevel"));
            xmlUtil.bw.Write(KeepsakeLevel);

        }

        xmlUtil.End();
    }
}
