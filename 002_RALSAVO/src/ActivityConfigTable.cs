/*
 * Loads activity configuration rows keyed by activity number and type. Each row holds two item id
 * lists, timing, display texts, sort data and a set of child activities. WriteBinary flattens each
 * element under "config" and its "Cond" children into the binary, and ReadItem consumes the same
 * fields in the same order, so the two must change together. Many numeric attributes fall back to
 * 0 when empty. The constructor loads the data once and registers the table with ReaderManger.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
//配表的数据定义

//配表结构定义
public class ActivityVo {
    public uint[] ItemID_G;
    public uint[] ItemID_B;
    public uint ActNum;
    public uint StartTime;
    public TKey Type;
    public string Rule;
    public string desc;
    public string ActName;
    public string IconUrl;
    public uint ActBigType;
    public uint Sort;
    public uint mode;
    /// <summary>
    /// Keyed by subType; ReadItem always creates it, and it stays empty when the row had no Cond
    /// children.
    /// </summary>
    public Dictionary<uint, childActivity> m_childActivity;
}
/// <summary>
/// Key for m_Datas: id holds the row's ActNum and type holds its activity type.
/// </summary>
public struct TKey
{
    public uint id;
    public uint type;
    public TKey(uint _id, uint _type)
    {
        id = _id;
        type = _type;
    }
}
public class childActivity
{
    public uint subType;
    public string desc;
    public string TimeDesc;
}

//配表数据读取接口
public class ActivityConfigTable : Singleton<ActivityConfigTable>, TableInterface
{
    private Dictionary<TKey, ActivityVo> m_Datas = new Dictionary<TKey, ActivityVo>();

    public ActivityConfigTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/activityConfig.bin";
    }

    public Dictionary<TKey, ActivityVo> datas
    {
        get { return m_Datas; }
    }

    public ActivityVo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;

        return m_Datas[key];
    }
    /// <summary>
    /// Builds the key as TKey(id: actNum, type: type), so GetItem(3, 7) looks up id 7 with type 3;
    /// the parameter order is the reverse of the constructor's.
    /// </summary>
    public ActivityVo GetItem(uint type, uint actNum)
    {
        var tKey = new TKey(actNum, type);
        if (!m_Datas.ContainsKey(tKey))
            return null;

        return m_Datas[tKey];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());
        int count = reader.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            var row = new ActivityVo();
            ReadItem(reader, ref row);
            // Dictionary.Add throws when two rows share both ActNum and type.
            m_Datas.Add(row.Type, row);
        }
        utility.End();
    }

    public static void ReadItem(BinaryReader br, ref ActivityVo row)
    {
        // A length of 0 leaves the array null; WriteBinary never emits 0 here, because Split
        // always returns at least one part.
        uint length = br.ReadUInt32();
        if (length > 0)
        {
            row.ItemID_G = new uint[length];
            for (int j = 0; j < row.ItemID_G.Length; j++)
            {
                row.ItemID_G[j] = br.ReadUInt32();
            }
        }
        length = br.ReadUInt32();
        if (length > 0)
        {
            row.ItemID_B = new uint[length];
            for (int j = 0; j < row.ItemID_B.Length; j++)
            {
                row.ItemID_B[j] = br.ReadUInt32();
            }
        }

        row.ActNum = br.ReadUInt32();
        row.StartTime = br.ReadUInt32();
        // The key's id is not stored separately; it is copied from ActNum, so the key always
        // agrees with the row.
        row.Type.type = br.ReadUInt32();
        row.Type.id = row.ActNum;
        // mode receives the value WriteBinary took from the Module attribute.
        row.mode = br.ReadUInt32();
        row.Rule = br.ReadString();
        row.desc = br.ReadString();
        row.ActName = br.ReadString();
        row.IconUrl = br.ReadString();
        row.ActBigType = br.ReadUInt32();
        row.Sort = br.ReadUInt32();
        row.m_childActivity = new Dictionary<uint, childActivity>();
        // The child count was written as an Int32 and is cast to uint here; a repeated subType
        // makes Add throw.
        length = (uint)br.ReadInt32();
        if (length > 0)
        {
            for (int j = 0; j < length; j++)
            {
                var ca = new childActivity();
                ca.subType = br.ReadUInt32();
                ca.desc = br.ReadString();
                ca.TimeDesc = br.ReadString();
                row.m_childActivity.Add(ca.subType,ca);
            }
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility utility = new XmlDataUtility();
        XmlDocument xml = utility.BeginWriteBinary(strRoot, strFile, true);
        //把对应的数据记录根节点稍出来
        XmlNode root = xml.SelectSingleNode("config");

        //数据对象的节点
        XmlNodeList list = root.ChildNodes;
        //先写入数据的技术
        utility.bw.Write(list.Count);

        string str;
        foreach (XmlElement node in list)
        {
            // An empty or missing ItemID_G splits into one empty part, which is written as length
            // 1 with value 0; "3,,5" is written as 3, 0, 5.
            string itemg = node.GetAttribute("ItemID_G");
            string[] arrg = itemg.Split(new char[] { ',' });
            utility.bw.Write(arrg.Length);
            for (int i = 0; i < arrg.Length; i++)
            {
                str = arrg[i];
                if (str == string.Empty)
                    str = "0";
                utility.bw.Write(uint.Parse(str));
            }
            string itemb = node.GetAttribute("ItemID_B");
            string[] arrb = itemb.Split(new char[] { ',' });
            utility.bw.Write(arrb.Length);
            for (int i = 0; i < arrb.Length; i++)
            {
                str = arrb[i];
                if (str == string.Empty)
                    str = "0";
                utility.bw.Write(uint.Parse(str));
            }
            str = node.GetAttribute("ActNum");
            if (str == string.Empty)
                str = "0";
            utility.bw.Write(uint.Parse(str));
            str = node.GetAttribute("StartTime");
            if (str == string.Empty)
                str = "0";
            utility.bw.Write(uint.Parse(str));
            str = node.GetAttribute("type");
            if (str == string.Empty)
                str = "0";
            utility.bw.Write(uint.Parse(str));
            // Module, ActBigType and Order have no empty fallback, so a blank value makes
            // uint.Parse throw.
            utility.bw.Write(uint.Parse(node.GetAttribute("Module")));
            utility.bw.Write(node.GetAttribute("Rule"));
            utility.bw.Write(node.GetAttribute("desc"));
            utility.bw.Write(node.GetAttribute("ActName"));
            utility.bw.Write(node.GetAttribute("IconUrl"));
            utility.bw.Write(uint.Parse(node.GetAttribute("ActBigType")));
            utility.bw.Write(uint.Parse(node.GetAttribute("Order")));

            // Each activity element needs a Cond child; its children become the row's child
            // activity entries.
            XmlNode cond = node.SelectSingleNode("Cond");
            XmlNodeList condlist = cond.ChildNodes;
            utility.bw.Write(condlist.Count);
            foreach (XmlElement condNode in condlist)
            {
                str = condNode.GetAttribute("subType");
                if (str == string.Empty)
                    str = "0";
                utility.bw.Write(uint.Parse(str));
                utility.bw.Write(condNode.GetAttribute("desc"));
                utility.bw.Write(condNode.GetAttribute("TimeDesc"));
            }
        }

        utility.End();
    }
}
