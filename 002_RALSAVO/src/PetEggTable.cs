/*
 * Loads a table of pet eggs from a binary file into a dictionary keyed by egg id, and builds that
 * binary from XML in a separate write step. The constructor reads the binary and registers the
 * singleton with ReaderManger, so a reload through the manager re-runs ReadBinary on the same
 * dictionary. WriteSpriteEgg and ReadGain must agree field by field: a row count, then per row an
 * unsigned egg id, a signed rarity value and an unsigned sprite id, each four bytes.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Xml;

public class PetEggTable : Singleton<PetEggTable>, TableInterface
{
    public class TInfo
    {
        public uint eggId;
        public int rarityMark;
        public uint spriteId;
    }
    private Dictionary<uint, TInfo> m_Datas = new Dictionary<uint, TInfo>();

    public PetEggTable()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/petEgg.bin";
    }

    public Dictionary<uint, TInfo> datas
    {
        get { return m_Datas; }
    }
    public TInfo GetItem(uint key)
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
        XmlDataUtility reader = new XmlDataUtility();
        // A null reader leaves the table empty instead of throwing, because the dictionary was
        // already cleared above.
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        if (br == null)
        {
            return;
        }
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo info = new TInfo();
            ReadGain(br, ref info);
            // When two rows share an egg id, the first one read is kept and later ones are
            // dropped.
            if (!m_Datas.ContainsKey(info.eggId))
            {
                m_Datas.Add(info.eggId, info);
            }
        }
        reader.End();
    }

    public static void ReadGain(BinaryReader br, ref TInfo row)
    {
        row.eggId = br.ReadUInt32();
        row.rarityMark = br.ReadInt32();
        row.spriteId = br.ReadUInt32();
    }

    public static void WriteSpriteEgg(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, "Table/petEgg");
        XmlNode rec = doc.SelectSingleNode("/root/egg");
        XmlNodeList rowList = rec.ChildNodes;
        writer.bw.Write(rowList.Count);
        foreach (XmlElement ele in rowList)
        {
            uint egg = uint.Parse(ele.GetAttribute("eggID"));
            writer.bw.Write(egg);
            int rarityType = int.Parse(ele.GetAttribute("rarityType"));
            writer.bw.Write(rarityType);
            uint sprite = uint.Parse(ele.GetAttribute("spriteID"));
            writer.bw.Write(sprite);
        }
        writer.End();
    }
}
