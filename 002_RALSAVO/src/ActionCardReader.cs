/*
 * Maps action card item ids to their effect id and to the gender, range and target rules that
 * limit how the action is used. WriteBinary turns the RECORDS XML into a row count followed by
 * seven 4-byte fields per row, and ReadItem reads those fields back in the same order. Absent
 * canMove, actionRange and useTarget attributes are written as 0. The constructor loads the table
 * and registers it with ReaderManger.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class ActionCardReader : Singleton<ActionCardReader>, TableInterface {
    /// <summary>
    /// Returned by GetItemEffectId when no row matches the item id.
    /// </summary>
    public static readonly int InvalidId = -1;

    public struct TKey {
        public int id;

        public TKey(int _id) {
            id = _id;
        }
    }

    public class TInfo {
        public TKey key;
        public int effectId;               //特效ID

        public int userGender;             //使用者性别条件

        public int targetGender;           //目标性别条件

        public ActionRange actionRange;  //使用范围，是指选择目标时能选择的范围

        public UseTarget useTarget;        //使用目标,是指使用动作时选择目标的条件限制，例：只对自己使用，只能对对方使用

        public bool canMove;              //角色位移时是否能使用动作。1表示能位移，0为不能位移
    }

    public enum ActionRange {
        Normal = 0, //目标只能是同性别的玩家
        AllRoomPlayer = 1, //目标只能是本房间的玩家
    }

    public enum UseTarget {
        Default = 0,
        OnlySelf = 1,
        OnlyOther = 2,
    }

    /// <summary>
    /// Filled only by ReadBinary; Dictionary.Add throws if two rows share an id.
    /// </summary>
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public ActionCardReader() {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() {
        return "Table/actionCard.bin";
    }

    public Dictionary<TKey, TInfo> datas {
        get { return m_Datas; }
    }

    public TInfo GetItem(TKey key) {
        if (!m_Datas.ContainsKey(key))
            return null;

        return m_Datas[key];
    }
    
    /// <summary>
    /// Wraps a plain item id in TKey; returns null when no row has it.
    /// </summary>
    public TInfo GetItem(int itemid) {
        return GetItem(new TKey(itemid));
    }

    public int GetItemEffectId(int itemid) {
        TInfo info = GetItem(itemid);
        if (info != null) {
            return info.effectId;
        }

        return InvalidId;
    }

    public void ReadBinary() {
        m_Datas.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());
        // When BeginReaderBinary gives no reader the table stays empty, but End is still called.
        if (reader != null) {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++) {
                var row = new TInfo();
                ReadItem(reader, ref row);
                m_Datas.Add(row.key, row);
            }
        }

        utility.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row) {
        if (br != null) {
            row.key.id = br.ReadInt32();
            row.effectId = br.ReadInt32();
            row.userGender = br.ReadInt32();
            row.targetGender = br.ReadInt32();
            // Written as a uint, so only the exact value 1 maps to true; 2 or any other non-zero
            // value reads as false.
            row.canMove = br.ReadUInt32() == 1;
            // The casts don't check range, so a stored value with no matching enum name, e.g. 5,
            // is kept as an unnamed ActionRange or UseTarget value.
            row.actionRange = (ActionRange) br.ReadInt32();
            row.useTarget = (UseTarget) br.ReadInt32();
        }
    }

    public static void WriteBinary(string strRoot, string strFile) {
        XmlDataUtility utility = new XmlDataUtility();
        XmlDocument xml = utility.BeginWriteBinary(strRoot, strFile, true);
        //把对应的数据记录根节点稍出来
        XmlNode root = xml.SelectSingleNode("RECORDS");

        //数据对象的节点
        XmlNodeList list = root.ChildNodes;
        //先写入数据的技术
        utility.bw.Write(list.Count);

        foreach (XmlElement node in list) {
            // Fields are written as uint here but read back as Int32; both take 4 bytes, so the
            // layout matches, and values above int.MaxValue would read back negative.
            utility.bw.Write(uint.Parse(node.GetAttribute("itemId")));
            utility.bw.Write(uint.Parse(node.GetAttribute("effectId")));
            utility.bw.Write(uint.Parse(node.GetAttribute("userGender")));
            utility.bw.Write(uint.Parse(node.GetAttribute("targetGender")));
            if (node.HasAttribute("canMove")) {
                utility.bw.Write(uint.Parse(node.GetAttribute("canMove")));
            }
            else {
                utility.bw.Write(0u);
            }
            if (node.HasAttribute("actionRange")) {
                utility.bw.Write(int.Parse(node.GetAttribute("actionRange")));
            }
            else {
                utility.bw.Write(0);
            }
            if (node.HasAttribute("useTarget")) {
                utility.bw.Write(int.Parse(node.GetAttribute("useTarget")));
            }
            else {
                utility.bw.Write(0);
            }
        }

        utility.End();
    }
}
