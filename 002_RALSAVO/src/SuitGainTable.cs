/*
 * Loads suit reward rows from a binary table and indexes them two ways. By suit box, the first row
 * for each box wins; by suit type, every row is appended to that type's list in file order.
 * GetItem and GetItem2 return the prize or prize2 text for a box, or null when the box is unknown.
 */
using sdolib;
using System.Collections.Generic;
using System.IO;

public class SuitGainTable : Singleton<SuitGainTable>, TableInterface
{
    public class TInfo
    {
        public int suitType;
        public int suitBox;
        public string prize;
        public string prize2;
        public string desc;
    }

    private Dictionary<int, TInfo> gain_datas = new Dictionary<int, TInfo>();
    private Dictionary<int, List<TInfo>> gain_suittype_datas = new Dictionary<int, List<TInfo>>();

    public SuitGainTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public Dictionary<int, TInfo> datas
    {
        get
        {
            return gain_datas;
        }
    }

    public Dictionary<int, List<TInfo>> suitdatas
    {
        get
        {
            return gain_suittype_datas;
        }
    }

    public string GetItem(int key)
    {
        if (gain_datas.ContainsKey(key) == false)
        {
            return null;
        }
        return gain_datas[key].prize;
    }

    public string GetItem2(int key)
    {
        if (gain_datas.ContainsKey(key) == false)
        {
            return null;
        }
        return gain_datas[key].prize2;
    }

    public string GetBinPath()
    {
        return "Table/suitGain.bin";
    }

    public void ReadBinary()
    {
        gain_datas.Clear();
        gain_suittype_datas.Clear();
        XmlDataUtility xdu = new XmlDataUtility();
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());
        // A missing file leaves both indexes empty.
        if (br == null)
            return;

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadGain(br, ref row);
            // A later row with an already-seen suitBox is left out of gain_datas but still added
            // to its type list below, so suitdatas can hold rows that datas does not.
            if (!gain_datas.ContainsKey(row.suitBox))
            {
                gain_datas.Add(row.suitBox, row);
            }
            if (!gain_suittype_datas.ContainsKey(row.suitType))
            {
                gain_suittype_datas[row.suitType] = new List<TInfo>();
            }
            gain_suittype_datas[row.suitType].Add(row);
        }

        xdu.End();
    }

    /// <summary>
    /// The field order here is the file layout: two ints followed by three strings.
    /// </summary>
    public static void ReadGain(BinaryReader br, ref TInfo row)
    {
        row.suitType = br.ReadInt32();
        row.suitBox = br.ReadInt32();
        row.prize = br.ReadString();
        row.prize2 = br.ReadString();
        row.desc = br.ReadString();
    }
}
