/*
 * Loads actor animation rows from actoranim_b.bin into a dictionary keyed by id, where each row is
 * an id, a name and a preload flag. OnChanged is raised after every load. WriteBinary builds the
 * binary from RECORDS XML in the same field order that ReadItem reads. The constructor loads the
 * data and registers the table with ReaderManger.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

//配表数据读取接口
public class ActorAnimMaleReader : Singleton<ActorAnimMaleReader>, TableInterface {
    /// <summary>
    /// Still null during the constructor's first ReadBinary, so subscribers hear only of later
    /// reloads.
    /// </summary>
    public System.Action OnChanged = null;
    public struct TKey {
        public int id;

        public TKey(int _id) {
            id = _id;
        }
    }

    public class TInfo {
        public TKey key;
        public string name = string.Empty;
        public bool preload;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public ActorAnimMaleReader() {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() {
        return "Table/actoranim_b.bin";
    }

    public Dictionary<TKey, TInfo> datas {
        get { return m_Datas; }
    }

    public TInfo GetItem(TKey key) {
        if (!m_Datas.ContainsKey(key))
            return null;

        return m_Datas[key];
    }

    public void ReadBinary() {
        m_Datas.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());
        if (reader != null) {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++) {
                var row = new TInfo();
                ReadItem(reader, ref row);
                // Dictionary.Add throws if two rows share an id.
                m_Datas.Add(row.key, row);
            }
        }

        utility.End();
        if(null != OnChanged) {
            OnChanged();
        }
    }

    public static void ReadItem(BinaryReader br, ref TInfo row) {
        // The id was written as a uint; both use 4 bytes, so values up to int.MaxValue read back
        // unchanged.
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.preload = br.ReadBoolean();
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
            utility.bw.Write(uint.Parse(node.GetAttribute("id")));
            utility.bw.Write(node.GetAttribute("name"));
            // preload is true whenever the attribute has any text, so preload="0" also gives true;
            // only a missing or empty attribute gives false.
            utility.bw.Write(string.Empty != node.GetAttribute("preload"));
        }

        utility.End();
    }
}
