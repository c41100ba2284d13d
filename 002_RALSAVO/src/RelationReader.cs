/*
 * Loads the relation table into two lookups: gift animations by item id, and value-limit tips by
 * type. It also holds the writers that turn XML into binary tables. ReadBinary parses exactly the
 * layout WriteFriendGift produces: a record count and four fields per gift, then a second count
 * with a type and a tips string per limit. WriteBinary runs four writers in turn with the same
 * root and file arguments, and only the friend-gift output is parsed back by this class. The
 * constructor loads the data before registering with ReaderManger.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using sdolib;
using System.Collections.Generic;

public class RelationReader : Singleton<RelationReader>, TableInterface
{
    /// <summary>
    /// One gift row, filled in the same order the writer emits: ItemID, Animation, AnimationTime,
    /// Desc.
    /// </summary>
    public class GiftAnimation
    {
        public int item;//道具id
        public int animationId;//动画id
        public int animationTime;//动画时间
        public string desc;//本地化描述文字<FONT color =\"#FF0000\">  </FONT>给亲密度加10
    }

    /// <summary>
    /// Keyed by item id. ReadBinary fills it with Dictionary.Add, so a repeated item id in the file
    /// throws while loading.
    /// </summary>
    private Dictionary<int, GiftAnimation> m_AnimationIds = new Dictionary<int, GiftAnimation>();

    public RelationReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/relation.bin";
    }

    /// <summary>
    /// Returns null, not an exception, for an item id with no row.
    /// </summary>
    public GiftAnimation GetItem(int item)
    {
        if (!m_AnimationIds.ContainsKey(item))
            return null;
        return m_AnimationIds[item];
    }

    /// <summary>
    /// 恋人任务值满提示枚举
    /// </summary>
    public class ValueLimit
    {
        public uint Type;
        public string Tips;
    }
    private Dictionary<uint, ValueLimit> m_ValueLimits = new Dictionary<uint, ValueLimit>();
    /// <summary>
    /// Gives string.Empty when no limit row has that type, so callers test for an empty string
    /// rather than null.
    /// </summary>
    public string GetValueLimitTips(uint type)
    {
        if (m_ValueLimits.ContainsKey(type))
            return m_ValueLimits[type].Tips;
        return string.Empty;
    }

    public void ReadBinary()
    {
        // Both tables are cleared first so that a second call replaces the data instead of failing
        // on keys that were already added.
        m_AnimationIds.Clear();
        m_ValueLimits.Clear();

        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());

        // The first count belongs to the gift section. That section and its rows must be fully
        // consumed before the second count can be read at the right position.
        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            GiftAnimation row = new GiftAnimation();
            ReadItem(br, ref row);
            m_AnimationIds.Add(row.item, row);
        }

        recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            ValueLimit row = new ValueLimit();
            // Type was written as a uint parsed from hex, so reading four bytes as uint returns
            // the same number.
            row.Type = br.ReadUInt32();
            row.Tips = br.ReadString();
            Util.TryAddValue(m_ValueLimits, row.Type, row);
        }
        reader.End();
    }

    /// <summary>
    /// Reads the four gift fields in writer order. BinaryReader.ReadString matches the
    /// length-prefixed string that BinaryWriter.Write(string) emits. Changing the order here or in
    /// WriteFriendGift alone shifts every later field in the stream.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref GiftAnimation row)
    {
        row.item = br.ReadInt32();
        row.animationId = br.ReadInt32();
        row.animationTime = br.ReadInt32();
        row.desc = br.ReadString();
    }

    public static void WriteFriendGift(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("root/friendGift");
        XmlNodeList row = root.ChildNodes;
        // The child count is written first because the reader loops on it. Each child is cast to
        // XmlElement, so the section must hold only elements; a comment node would fail the cast.
        writer.bw.Write(row.Count);
        foreach (XmlElement child in row)
        {
            // GetAttribute gives an empty string for a missing attribute, and int.Parse then
            // throws, stopping the write.
            writer.bw.Write(int.Parse(child.GetAttribute("ItemID")));
            writer.bw.Write(int.Parse(child.GetAttribute("Animation")));
            writer.bw.Write(int.Parse(child.GetAttribute("AnimationTime")));
            string desc = child.GetAttribute("Desc");//本地化描述文字<FONT color =\"#FF0000\">  </FONT>给亲密度加10
            // The XML holds a localization key, and the localized text is what lands in the
            // binary.
            desc = Singleton<LocalizationReader>.instance.GetItem(desc);
            writer.bw.Write(desc);
            
        }

        //valueLimit
        root = doc.SelectSingleNode("root/valueLimit");
        row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement child in row)
        {
            // Type is parsed as hex, so "1A" becomes 26.
            uint type = System.Convert.ToUInt32(child.GetAttribute("Type"), 16);
            writer.bw.Write(type);
            string Tips = child.GetAttribute("FullTips");
            Tips = Singleton<LocalizationReader>.instance.GetItem(Tips);
            writer.bw.Write(Tips);
        }
        writer.End();
    }

    /// <summary>
    /// Writes lover-task rows in a fixed thirteen-field order. Desc, Name, TypeName and Tip are
    /// localized, Prize and MoneyUse are written raw, and Color is parsed as hex. Anything reading
    /// this output must follow the same order exactly.
    /// </summary>
    public static void WriteLoverTask(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, "Table/loverTask");
        XmlNode root = doc.SelectSingleNode("root/loverTask");
        XmlNodeList row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement child in row)
        {
            string desc = child.GetAttribute("Desc");
            desc = Singleton<LocalizationReader>.instance.GetItem(desc);
            writer.bw.Write(desc);

            writer.bw.Write(uint.Parse(child.GetAttribute("ID")));

            string name = child.GetAttribute("Name");
            name = Singleton<LocalizationReader>.instance.GetItem(name);
            writer.bw.Write(name);

            writer.bw.Write(uint.Parse(child.GetAttribute("NeedLevel")));

            writer.bw.Write(child.GetAttribute("Prize"));
            writer.bw.Write(uint.Parse(child.GetAttribute("Probability")));
            writer.bw.Write(uint.Parse(child.GetAttribute("Quality")));
            writer.bw.Write(uint.Parse(child.GetAttribute("SubType")));
            writer.bw.Write(uint.Parse(child.GetAttribute("Type")));

            string typeName = child.GetAttribute("TypeName");
            typeName = Singleton<LocalizationReader>.instance.GetItem(typeName);
            writer.bw.Write(typeName);

            string tip = child.GetAttribute("Tip");
            tip = Singleton<LocalizationReader>.instance.GetItem(tip);
            writer.bw.Write(tip);

            writer.bw.Write(System.Convert.ToUInt32(child.GetAttribute("Color"), 16));

            writer.bw.Write(child.GetAttribute("MoneyUse"));
        }
        writer.End();
    }

    /// <summary>
    /// Writes four fields per row: level, localized title, lover value and keepsake level.
    /// </summary>
    public static void WriteLoverValue(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, "Table/loverValueConfig");
        XmlNode root = doc.SelectSingleNode("root/loverValue");
        XmlNodeList row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement child in row)
        {
            writer.bw.Write(int.Parse(child.GetAttribute("LoverValueLevel")));
            string name = child.GetAttribute("Title");
            name = Singleton<LocalizationReader>.instance.GetItem(name);
            writer.bw.Write(name);

            writer.bw.Write(int.Parse(child.GetAttribute("LoverValue")));
            writer.bw.Write(int.Parse(child.GetAttribute("KeepsakeLevel")));
        }
        writer.End();
    }

    /// <summary>
    /// Writes two sections into one output, token levels and then effects, each preceded by its own
    /// count. The token level is written as an int, while level and path in effects stay strings.
    /// </summary>
    public static void WriteLoveTokens(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, "Table/loveToken");

        XmlNode root = doc.SelectSingleNode("root/loveTokens");
        XmlNodeList row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement child in row)
        {
            int level = int.Parse(child.GetAttribute("level"));
            writer.bw.Write(level);

            string name = Singleton<LocalizationReader>.instance.GetItem(child.GetAttribute("name"));
            writer.bw.Write(name);

            int need = int.Parse(child.GetAttribute("need"));
            writer.bw.Write(need);

            int needLevel = int.Parse(child.GetAttribute("needLevel"));
            writer.bw.Write(needLevel);

            int tili = int.Parse(child.GetAttribute("tili"));
            writer.bw.Write(tili);

            string desc = Singleton<LocalizationReader>.instance.GetItem(child.GetAttribute("desc"));
            writer.bw.Write(desc);
        }

        root = doc.SelectSingleNode("root/effects");
        row = root.ChildNodes;
        writer.bw.Write(row.Count);
        foreach (XmlElement child in row)
        {
            int id = int.Parse(child.GetAttribute("id"));
            writer.bw.Write(id);

            int typeId = int.Parse(child.GetAttribute("typeId"));
            writer.bw.Write(typeId);

            string name = Singleton<LocalizationReader>.instance.GetItem(child.GetAttribute("name"));
            writer.bw.Write(name);

            string level = child.GetAttribute("level");
            writer.bw.Write(level);

            string path = child.GetAttribute("path");
            writer.bw.Write(path);

            int effectId = int.Parse(child.GetAttribute("effectId"));
            writer.bw.Write(effectId);
        }
        writer.End();
    }

    /// <summary>
    /// Runs the four writers one after another, each opening and ending its own XmlDataUtility. An
    /// exception in one, such as a failed int.Parse, stops the ones after it.
    /// </summary>
    public static void WriteBinary(string strRoot, string strFile)
    {
        WriteLoverTask(strRoot, strFile);
        WriteLoverValue(strRoot, strFile);
        WriteLoveTokens(strRoot, strFile);
        WriteFriendGift(strRoot, strFile);
    }
}
