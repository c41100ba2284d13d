/*
 * Loads the timed note rows of one song on demand and caches them per song id. GetItem reads the
 * song's binary file on first use. The string overload of LoadSong drops a cached song by its file
 * path, so the next GetItem reads it again. ReadBinary and GetBinPath do nothing, so no data is
 * read when the singleton is built.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class OSUMusicReader : Singleton<OSUMusicReader>, TableInterface
{
    public static int s_MaxRank = 9;
    public class TInfo
    {
        public int showFrame;
        public int offsetFrame;
        public int frame;
        public int type;
        public int id;

        public int wayAngle;
        public int bpm4X4;
        public float x;
        public float y;
        public float x1;
        public float y1;
    }

    /// <summary>
    /// m_Datas caches rows per song id. m_binPaths maps each file path ever loaded back to its song
    /// id, so a path can be used to evict the cache entry.
    /// </summary>
    private Dictionary<int, List<TInfo>> m_Datas;
    private Dictionary<string, int> m_binPaths;
    public OSUMusicReader()
    {
        m_Datas = new Dictionary<int, List<TInfo>>();
        m_binPaths = new Dictionary<string, int>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }


    public string GetBinPath()
    {
        return string.Empty;
    }

    /// <summary>
    /// Loads the song the first time it is requested; later calls return the same cached list
    /// object.
    /// </summary>
    public List<TInfo> GetItem(int songId)
    {
        if (!m_Datas.ContainsKey(songId))
            LoadSong(songId);
        return m_Datas[songId];
    }

    /// <summary>
    /// Only evicts and reads nothing; a path that was never loaded is ignored.
    /// </summary>
    public void LoadSong(string binPath)
    {
        if (m_binPaths.ContainsKey(binPath))
        {
            m_Datas.Remove(m_binPaths[binPath]);
        }
    }

    private void LoadSong(int songId)
    {
        // Any earlier entry is dropped before reading, so the cache never holds two versions of a
        // song.
        m_Datas.Remove(songId);

        XmlDataUtility binReader = new XmlDataUtility();
        // Song id 12 gives "Table/Musics/xml/DJ12.bin".
        string binPath = string.Format("Table/Musics/xml/DJ{0}.bin", songId);
        Util.TryAddValue(m_binPaths, binPath, songId);
        BinaryReader br = binReader.BeginReaderBinary(binPath);
        // When the file cannot be opened, nothing is cached for the song.
        if (br == null)
            return;
        List<TInfo> rows = new List<TInfo>();
        int recordCount = br.ReadInt32();
        for (int i = 0; i < recordCount; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            rows.Add(row);
        }
        m_Datas.Add(songId, rows);
        binReader.End();
    }

    public void ReadBinary()
    {
    }

    public void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.showFrame = br.ReadInt32();
        row.offsetFrame = br.ReadInt32();
        row.frame = br.ReadInt32();
        row.type = br.ReadInt32();
        row.id = br.ReadInt32();
        row.wayAngle = br.ReadInt32();
        row.bpm4X4 = br.ReadInt32();
        // The four coordinates are floats, read after the seven ints in the same order WriteBinary
        // writes them.
        row.x = br.ReadSingle();
        row.y = br.ReadSingle();
        row.x1 = br.ReadSingle();
        row.y1 = br.ReadSingle();
    }
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility binReader = new XmlDataUtility();
        XmlDocument doc = binReader.BeginWriteBinary(strRoot, strFile, true);

        XmlNode root = doc.SelectSingleNode("keys");
        XmlNodeList records = root.ChildNodes;

        binReader.bw.Write(records.Count);
        for (int i = 0; i < records.Count; ++i)
        {
            XmlElement element = records[i] as XmlElement;
            binReader.bw.Write(int.Parse(element.GetAttribute("showFrame")));
            binReader.bw.Write(int.Parse(element.GetAttribute("offsetFrame")));
            binReader.bw.Write(int.Parse(element.GetAttribute("frame")));
            binReader.bw.Write(int.Parse(element.GetAttribute("type")));
            binReader.bw.Write(int.Parse(element.GetAttribute("id")));
            binReader.bw.Write(int.Parse(element.GetAttribute("wayAngle")));
            binReader.bw.Write(int.Parse(element.GetAttribute("bpm4X4")));
            binReader.bw.Write(float.Parse(element.GetAttribute("x")));
            binReader.bw.Write(float.Parse(element.GetAttribute("y")));
            binReader.bw.Write(float.Parse(element.GetAttribute("x1")));
            binReader.bw.Write(float.Parse(element.GetAttribute("y1")));
        }

        binReader.End();
    }
}
