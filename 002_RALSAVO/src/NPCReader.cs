/*
 * Loads the NPC table from a binary file into a dictionary keyed by id when the singleton is
 * built, then registers itself with the reader manager. WriteBinary produces that file from an XML
 * export with a RECORDS root and translates each name through LocalizationReader. ReadItem must
 * read the fields in exactly the order WriteBinary writes them: id, name, gender, level, then the
 * avatar string.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class NPCReader : Singleton<NPCReader>, TableInterface
{
    /// <summary>
    /// Wraps the id so it can serve as the dictionary key; default struct equality compares the id
    /// field, so two keys built from the same id find the same row.
    /// </summary>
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
        public string name;
        public uint gender;
        public int level;
        public List<uint> avatars;
    }

    private Dictionary<TKey, TInfo> m_Datas;
    public NPCReader()
    {
        m_Datas = new Dictionary<TKey, TInfo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/npc.bin";
    }

    /// <summary>
    /// Returns the live dictionary, not a copy, so a caller's changes show up in every later
    /// lookup.
    /// </summary>
    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    /// <summary>
    /// Returns null for an unknown key instead of throwing.
    /// </summary>
    public TInfo GetItem(TKey key)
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

        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Dictionary.Add throws if two records share an id.
            m_Datas.Add(row.key, row);
        }

        binReader.End();
    }

    /// <summary>
    /// The ref row must already be an instance; its fields are overwritten in place.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.gender = br.ReadUInt32();
        row.level = br.ReadInt32();
        // The avatar ids arrive as one comma-separated string. For example "3,,5" yields [3, 5]
        // because empty pieces are skipped, and an empty string yields an empty list. A
        // non-numeric piece makes uint.Parse throw.
        string avatar = br.ReadString();
        List<uint> avatarIDs = new List<uint>();
        string[] split = avatar.Split(',');
        for (int i = 0; i < split.Length; i++)
        {
            string s = split[i];
            if (s != string.Empty)
                avatarIDs.Add(uint.Parse(s));
        }
        row.avatars = avatarIDs;
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility binReader = new XmlDataUtility();
        XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = doc.SelectSingleNode("RECORDS");
        XmlNodeList records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; ++i)
        {
            XmlElement element = records[i] as XmlElement;

            binReader.bw.Write(int.Parse(element.GetAttribute("nid")));
            string str01 = element.GetAttribute("name");
            // The name attribute is a localization key, and the looked-up text, not the key, goes
            // into the file.
            string str02 = Singleton<LocalizationReader>.instance.GetItem(str01);
            binReader.bw.Write(str02);
            binReader.bw.Write(uint.Parse(element.GetAttribute("gender")));
            binReader.bw.Write(int.Parse(element.GetAttribute("level")));
            binReader.bw.Write(element.GetAttribute("avatar"));
        }

        binReader.End();
    }
}
