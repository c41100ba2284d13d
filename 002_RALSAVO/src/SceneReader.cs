/*
 * Loads scene rows by id and gives each a 1-based order equal to its position in the file, then
 * calls OnChanged after each load. WriteBinary turns the children of the scenes element into that
 * layout. It localizes the name and writes 0 for an empty type or scelectedMode.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using sdolib;
using System.Collections.Generic;

public class SceneReader : Singleton<SceneReader>, TableInterface
{
    /// <summary>
    /// Raised at the end of ReadBinary. The constructor's own load runs before any handler can be
    /// attached, so only later reloads notify.
    /// </summary>
    public System.Action OnChanged;

    public struct TKey
    {
        public int id;

        public TKey(int _id)
        {
            id = _id;
        }
    }

    public class TInfo
    {
        public TKey key;
        public string path;
        public string icon;
        public string name;
        public int type;
        public int order;
        public int scelectedMode;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();


    public SceneReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/scenes.bin";
    }

    public Dictionary<TKey, TInfo> datas { get { return m_Datas; } }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;
        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());

        int recordCount = br.ReadInt32();
        // order is not stored in the binary: the third record read gets 3, so reordering the XML
        // reorders the scenes.
        int order = 1;
        for (int i = 0; i < recordCount; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            row.order = order;
            // Add throws when two records share an id.
            m_Datas.Add(row.key, row);
            order++;
        }

        reader.End();
        if (OnChanged != null)
        {
            OnChanged();
        }
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.path = br.ReadString();
        row.icon = br.ReadString();
        row.name = br.ReadString();
        row.type = br.ReadInt32();
        row.scelectedMode = br.ReadInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("scenes");
        XmlNodeList node = root.ChildNodes;
        writer.bw.Write(node.Count);
        foreach (XmlElement child in node)
        {
            // Written as a uint and read back from the same four bytes as an int.
            writer.bw.Write(uint.Parse(child.GetAttribute("id")));
            writer.bw.Write(child.GetAttribute("path"));
            writer.bw.Write(child.GetAttribute("icon"));
            string name = child.GetAttribute("name");
            string content = Singleton<LocalizationReader>.instance.GetItem(name);
            writer.bw.Write(content);
            string type = child.GetAttribute("type");
            // An empty or missing type is written as 0 instead of failing int.Parse.
            writer.bw.Write(int.Parse(type == string.Empty ? "0" : type));
            string mode = child.GetAttribute("scelectedMode");
            writer.bw.Write(int.Parse(mode == string.Empty ? "0" : mode));
        }
        writer.End();
    }
}
