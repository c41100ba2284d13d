/*
 * Loads a binary item-attribute table into a dictionary keyed by item id, and can build that
 * binary from an XML export. The singleton constructor reads the table first and then registers
 * the reader with ReaderManger. ReadBinary clears the dictionary before reading, so calling it
 * again reloads rather than appends. WriteBinary and ReadItem must agree field for field: id,
 * rarity, rank, max rank, man, then a 10×6 byte grid.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using sdolib;

public class ItemAttributeReader : Singleton<ItemAttributeReader>, TableInterface
{
    /// <summary>
    /// Grid size shared by ReadItem and WriteBinary; changing either dimension changes the record
    /// layout, so tables written with the old size no longer parse.
    /// </summary>
    public static int s_attrRow = 10;
    static int s_attrCol = 6;

    public struct TKey
    {
        public int id;

        public TKey(int _id)
        { id = _id; }
    }
    
    public class TInfo
    {
        public TKey key;
        public int rarity;
        public int rank;
        public int maxRank;
        public int man;
        public byte[,] attrs;
    }

    Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public ItemAttributeReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/itemAttr.bin"; }

    public Dictionary<TKey, TInfo> datas { get { return m_Datas; } }

    public TInfo GetItem(TKey key)
    {
        // An unknown id gives null rather than throwing.
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
    
        
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility xndu = new XmlDataUtility();
        BinaryReader br = xndu.BeginReaderBinary(GetBinPath());

        // A leading int32 holds the record count; each record then takes 4+1+1+1+4+60 = 71 bytes.
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; ++i)
        {
            TInfo info = new TInfo();

            ReadItem(br, ref info);
                      
            // Dictionary.Add throws ArgumentException on a duplicate item id.
            m_Datas.Add(info.key, info);

        }


        xndu.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        // ItemID is written as uint but read back as int32; the four bytes are the same, so ids
        // above int.MaxValue come back negative.
        row.key.id = br.ReadInt32();

        row.rarity = br.ReadByte();
        row.rank = br.ReadByte();
        row.maxRank = br.ReadByte();
        row.man = br.ReadInt32();
                  
        row.attrs = new byte[s_attrRow, s_attrCol];

        for (int i = 0; i < s_attrRow; ++i)
        {
            for (int j = 0; j < s_attrCol; ++j)
            {
                row.attrs[i, j] = br.ReadByte();
            }
        }

    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xndu = new XmlDataUtility();
        XmlDocument doc = xndu.BeginWriteBinary(strRoot, strFile, true);

        XmlNode node = doc.SelectSingleNode("root/RECORDS");
        XmlNodeList nodes = node.ChildNodes;
        xndu.bw.Write(nodes.Count);
        foreach (XmlElement val in nodes)
        {
            xndu.bw.Write(uint.Parse(val.GetAttribute("ItemID")));
            xndu.bw.Write(byte.Parse(val.GetAttribute("Rarity")));
            xndu.bw.Write(byte.Parse(val.GetAttribute("Rank")));
            xndu.bw.Write(byte.Parse(val.GetAttribute("RankMax")));
            xndu.bw.Write(int.Parse(val.GetAttribute("Man")));
            
            for (int i = 0; i < s_attrRow; ++i)
            {
                // Attributes AttRank1..AttRank10 fill grid rows 0..9, each holding up to six
                // colon-separated byte values.
                string attrStr = val.GetAttribute("AttRank" + (i + 1));
                string[] attrs = attrStr.Split(':');
                List<string> attrList = new List<string>(attrs);
                // Short rows are padded with empties that are written as 0, and fields past the
                // sixth are dropped. A missing attribute reads as an empty string, so its row is
                // all zeros. Example: "3:15" writes 3,15,0,0,0,0.
                while (attrList.Count < s_attrCol)
                {
                    attrList.Add(string.Empty);
                }
               
                for (int j = 0; j < s_attrCol; ++j)
                {
                    if (attrList[j] == string.Empty)
                    {
                        byte tmp = 0;
                        xndu.bw.Write(tmp);
                        continue;
                    }
                    // byte.Parse throws on anything non-numeric or outside 0..255, which stops the
                    // write.
                    xndu.bw.Write(byte.Parse(attrList[j]));
                }
            }
           
        }

        xndu.End();
    }
                       
}
