/*
 * Reads one binary file holding two sections: token rows keyed by level, then effect rows keyed by
 * id. After loading, effects are regrouped by typeId into per-level entries, one for each value in
 * the comma-separated level string. The type-and-level lookups then choose the last entry in a
 * group whose level is at or below the requested level, falling back to the group's first entry.
 * WriteBinary produces the same layout from XML, localizing names and descriptions, and its write
 * order must match ReadToken and readTokenEffect.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;

// 特效表
public class LoveToken : Singleton<LoveToken>, TableInterface
{
    public Dictionary<int, int> m_Showleve = new Dictionary<int, int>();
    public int reviewId;


	/// <summary>
	/// Token rows keyed by TInfo.level; a repeated level makes ReadBinary throw.
	/// </summary>
	Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();

    /// <summary>
    /// Effect rows keyed by EffectInfo.id; after ReadBinary each row carries the first level from
    /// its level string.
    /// </summary>
    Dictionary<int, EffectInfo> effect_Datas = new Dictionary<int, EffectInfo>();

    /// <summary>
    /// typeId mapped to every per-level entry of that type; each list holds at least one entry
    /// because splitting any string gives at least one part.
    /// </summary>
    Dictionary<int,List<EffectInfo>> e_Datas = new Dictionary<int,List<EffectInfo>>();

	//行数据信息
	public class TInfo
	{
		public int level;

		public string name = string.Empty;

		public int need;

        public int needLevel = 0;

        public int tiLi;

        public string desc = string.Empty;
	}


    //Toke行数据信息
    public class EffectInfo
    {
        public int id;

        public int typeId;
        

        public string name = string.Empty;

        public string levelStr;

        public int level;

        public List<string> levelList;

        public string path = string.Empty;

        public int effectId;

        /// <summary>
        /// Copies every field; levelList becomes a new list so copies never share it, and the
        /// caller overwrites level afterwards.
        /// </summary>
        public void setData(EffectInfo effInfo)
        {
            id = effInfo.id;
            typeId = effInfo.typeId;
            name = effInfo.name;
            levelStr = effInfo.levelStr;
            level = effInfo.level;
            path = effInfo.path;
            levelList = new List<string>(effInfo.levelList.ToArray());
            effectId = effInfo.effectId;
        }
    }


    public int curLevel;

    public int curEFFECT;

	public LoveToken()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

    public string GetBinPath() { return "Table/loveToken.bin"; }

	public Dictionary<int, TInfo> datas
	{
		get { return m_Datas; }
	}

    public Dictionary<int, EffectInfo> effectDatas
    {
        get { return effect_Datas; }
    }

    /// <summary>
    /// Returns null when the id is not present.
    /// </summary>
    public EffectInfo getEffectInfoById(int id)
    {
        EffectInfo ei = null;
        effectDatas.TryGetValue(id, out ei);
        return ei;
    }

    /// <summary>
    /// For each type group, takes the last entry whose level is at or below the given level.
    /// Example: a group with levels 1, 5, 10 and level 7 yields the level-5 entry; level 0 matches
    /// nothing and yields the first entry.
    /// </summary>
    public List<EffectInfo> getEffectInfoByLevel(int level)
    {
        List<EffectInfo> eList = new List<EffectInfo>();
        foreach (List<EffectInfo> list in e_Datas.Values)
        {
            EffectInfo effInfo = list[0];
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].level <= level)
                {
                    effInfo = list[i];
                }
            }
            eList.Add(effInfo);
        }
        return eList;
    }

    /// <summary>
    /// Same selection as getEffectByTypeIdAndLevel but returns only the path; there is no null
    /// check, so typeId must exist in e_Datas.
    /// </summary>
    public string getEffectPath(int typeId,int level)
    {
        string path = string.Empty;
        List<EffectInfo> list;
        e_Datas.TryGetValue(typeId, out list);
        path = list[0].path;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].level <= level)
            {
                path = list[i].path;
            }
        }
        return path;
    }

    public EffectInfo getEffectByTypeIdAndLevel(int typeId, int level)
    {
        // Type ids above 10 are treated as 10 before the lookup.
        if (typeId > 10)
            typeId = 10;

        EffectInfo effInfo;
        List<EffectInfo> list;
        e_Datas.TryGetValue(typeId, out list);
        // A type with no group returns null.
        if (list == null) return null;
        effInfo = list[0];
        for (int i = 0; i < list.Count;i++)
        {
            if (list[i].level <= level)
            {
                effInfo = list[i];
            }
        }
        return effInfo;
    }

    // 读取二进制参数表
    public void ReadBinary()
    {
        // All three maps are cleared together so the derived e_Datas always matches the freshly
        // read rows.
        m_Datas.Clear();
        effect_Datas.Clear();
        e_Datas.Clear();

        XmlDataUtility xmlUtil = new XmlDataUtility();
        BinaryReader br = xmlUtil.BeginReaderBinary(GetBinPath());

        int linecount = br.ReadInt32();

        for (int k = 0; k < linecount; k++)
        {
            TInfo item = new TInfo();
            ReadToken(br, ref item);
            // Keyed by level; the second section's count follows straight after these rows.
            m_Datas.Add(item.level, item);
        }

        int effectCount = br.ReadInt32();

        for (int k = 0; k < effectCount; k++)
        {
            EffectInfo item = new EffectInfo();
            readTokenEffect(br, ref item);
            effect_Datas.Add(item.id, item);
        }

        // Builds e_Datas. A group's entries follow the effects' enumeration order and, within one
        // effect, the order of its level string, so the lookups assume those levels ascend.
        foreach (EffectInfo item in effect_Datas.Values)
        {
            List<EffectInfo> list;
            e_Datas.TryGetValue(item.typeId,out list);
            if (list == null)
            {
               list = new List<EffectInfo>();
               e_Datas.Add(item.typeId, list);
            }
            for (int i = 0; i < item.levelList.Count; i++)
            {
                if (i == 0)
                {
                    // The first level goes onto the original row, which is also the one stored in
                    // effect_Datas.
                    item.level = int.Parse(item.levelList[i]);
                    list.Add(item);
                }
                else
                {
                    // Every further level gets its own copy carrying that level; a non-numeric
                    // level makes int.Parse throw.
                    EffectInfo newItem = new EffectInfo();
                    newItem.setData(item);
                    newItem.level = int.Parse(newItem.levelList[i]);
                    list.Add(newItem);
                }

            }
        }

        xmlUtil.End();
    }

    /// <summary>
    /// Field order: level, name, need, needLevel, tiLi, desc.
    /// </summary>
    public static void ReadToken(BinaryReader br, ref TInfo row)
    {
        row.level = br.ReadInt32();
        row.name = br.ReadString();
        row.need = br.ReadInt32();
        row.needLevel = br.ReadInt32();
        row.tiLi = br.ReadInt32();
        row.desc = br.ReadString();
    }

    public static void readTokenEffect(BinaryReader br, ref EffectInfo row)
    {
        row.id = br.ReadInt32();
        row.typeId = br.ReadInt32();
        row.name = br.ReadString();
        row.levelStr = br.ReadString();
        // The raw level string is kept as well, and split on commas for the per-level expansion.
        row.levelList = new List<string>(row.levelStr.Split(','));
        row.path = br.ReadString();
        row.effectId = br.ReadInt32();
    }

    // ------------------------------------------
    public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility xmlUtil = new XmlDataUtility();
		XmlDocument doc = xmlUtil.BeginWriteBinary(strRoot, strFile, true);
		// Every child of loveTokens is cast to XmlElement, so the section must contain only
		// elements.
		XmlNode rec = doc.SelectSingleNode("/root/loveTokens");
		XmlNodeList childs = rec.ChildNodes;

		// The count is written first so the reader knows how many rows follow.
		xmlUtil.bw.Write(childs.Count);

		foreach (XmlElement e in childs)
		{
			int level = int.Parse(e.GetAttribute("level"));
			xmlUtil.bw.Write(level);

            // The attribute is a localization key; the resolved text is what goes into the binary.
            string name = Singleton<LocalizationReader>.instance.GetItem(e.GetAttribute("name"));
            xmlUtil.bw.Write(name);

			int need = int.Parse(e.GetAttribute("need"));
			xmlUtil.bw.Write(need);

            int needLvel = int.Parse(e.GetAttribute("needLevel"));
            xmlUtil.bw.Write(needLvel);

			int tili = int.Parse(e.GetAttribute("tili"));
			xmlUtil.bw.Write(tili);

            string desc = Singleton<LocalizationReader>.instance.GetItem(e.GetAttribute("desc"));
            xmlUtil.bw.Write(desc);
		}

        // The effects section is written after the token rows, matching the second ReadInt32 in
        // ReadBinary.
        XmlNode effectsRec = doc.SelectSingleNode("/root/effects");
        XmlNodeList effectNodeList = effectsRec.ChildNodes;

        xmlUtil.bw.Write(effectNodeList.Count);

        foreach (XmlElement e in effectNodeList)
        {
            int id = int.Parse(e.GetAttribute("id"));
            xmlUtil.bw.Write(id);

            int typeId = int.Parse(e.GetAttribute("typeId"));
            xmlUtil.bw.Write(typeId);

            string name = Singleton<LocalizationReader>.instance.GetItem(e.GetAttribute("name"));
            xmlUtil.bw.Write(name);

            // Levels are written as the raw comma-separated string and split only at load time.
            string level = e.GetAttribute("level");
            xmlUtil.bw.Write(level);

            string path = e.GetAttribute("path");
            xmlUtil.bw.Write(path);

            int effectId = int.Parse(e.GetAttribute("effectId"));
            xmlUtil.bw.Write(effectId);
        }

		xmlUtil.End();
	}
}
