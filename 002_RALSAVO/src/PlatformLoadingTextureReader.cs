/*
 * Holds loading screen settings per platform: a first texture name, a list of random texture
 * names, a logo and a splash flag, keyed by a struct wrapping the platform string. ReadBinary and
 * ReadItem decode rows that WriteBinary writes from a spreadsheet export, in the order platform,
 * first, random count and names, logo, splash boolean. Lookups fall back to the entry for platform
 * "0" when no exact match exists.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class PlatformLoadingTextureReader : Singleton<PlatformLoadingTextureReader>, TableInterface
{
    /// <summary>
    /// As a struct with one string field, two keys with the same platform text are equal under
    /// default value equality, which lets GetItem build a fresh key for each lookup.
    /// </summary>
    public struct TKey
    {
        public string platform;


        public TKey(string _platform)
        {
            this.platform = _platform;
        }
    }

    public class TInfo
    {
        public TKey key;
        public string first;
        public List<string> randoms = new List<string>();
        public string logo;
        public bool splash;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public PlatformLoadingTextureReader()
    {
        ReadBinary();
        ReaderManger.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/PlatformLoadingTexture.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    /// <summary>
    /// Example: GetItem("ios") with no "ios" row returns the "0" row if one exists, otherwise null.
    /// </summary>
    public TInfo GetItem(string key)
    {
        Debug.Log(" key "+key);
        PlatformLoadingTextureReader.TKey tkey = new PlatformLoadingTextureReader.TKey(key);
        if (!m_Datas.ContainsKey(tkey))
        {
            Debug.Log("not contains "+key);
            tkey = new PlatformLoadingTextureReader.TKey("0");
            if (m_Datas.ContainsKey(tkey))
            {
                return m_Datas[tkey];
            }
            return null;
        }
        return m_Datas[tkey];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility reader = new XmlDataUtility();
        BinaryReader br = reader.BeginReaderBinary(GetBinPath());
        if (br == null)
        {
            return;
        }
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            // A new TInfo already has an empty randoms list from its field initializer, so
            // ReadItem appends to it directly.
            TInfo info = new TInfo();
            ReadItem(br, ref info);
            Debug.LogError("add key "+info.key.platform);
            Util.TryAddValue<TKey, TInfo>(m_Datas, info.key, info);
        }
        reader.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        // key is a field, not a property, so this assignment changes the stored struct rather than
        // a copy.
        row.key.platform = br.ReadString();
        row.first = br.ReadString();
        int rcount = br.ReadInt32();
        for (int i = 0; i < rcount; i++)
        {
            row.randoms.Add(br.ReadString());
        }
        row.logo = br.ReadString();
        row.splash = br.ReadBoolean();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        
        List<Dictionary<string, string>> rowList = XmlDataUtility.GetMSORowsEx(doc, "common");
        writer.bw.Write(rowList.Count);

        for (int i = 0; i < rowList.Count; ++i)
        {
            Dictionary<string, string> row = rowList[i];

            writer.bw.Write(row["平台"]);
            writer.bw.Write(row["首次"]);
            string ss = row["随机"];
            // Random names are comma separated; an empty cell still splits into one empty string,
            // so the written count is at least 1.
            string[] random = ss.Split(',');
            writer.bw.Write(random.Length);
            for (int j = 0; j < random.Length; j++)
            {
                writer.bw.Write(random[j]);
            }
            writer.bw.Write(row["logo"]);
            // The splash flag is true only when the cell text equals that exact literal; any other
            // text gives false.
            writer.bw.Write(row["unity闪图"] == "是" ? true : false);
        }
        writer.End();
    }
}
