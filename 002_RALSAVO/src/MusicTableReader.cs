/*
 * Loads the song list from a binary table keyed by song id and raises OnChanged after every load.
 * WriteBinary builds that table from root/musics XML and keeps only songs whose enable attribute
 * is "1". The writer emits a placeholder count, then the filtered rows, and then patches the
 * count. ReadItem must read fields in the same order, in which level comes before firstaccent and
 * round.
 */
using UnityEngine;

using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class MusicTableReader : Singleton<MusicTableReader>, TableInterface
{
    public struct TKey
    {
        public TKey(int _id) { id = _id; }
        public int id;
    }

    public class TInfo
    {
        public TKey key;

        public string fileName;
        public string songName;
        public string singer;
        public string language;
        public int duration;
        public float bpm;
        public int type;
        public int firstaccent;
        public int roundCount;
        public int level;

        public bool close;
        public bool listen;
        public int enable;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    
    /// <summary>
    /// Invoked at the end of each ReadBinary. It is still null during the constructor's first load,
    /// so only reloads after a handler is attached notify anyone.
    /// </summary>
    public System.Action OnChanged;

    public MusicTableReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/Musics/music.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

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

        XmlDataUtility xml = new XmlDataUtility();
        BinaryReader br = xml.BeginReaderBinary(GetBinPath());

        int nCount = br.ReadInt32();
        for (int i = 0; i < nCount; i++)
        {
            TInfo info = new TInfo();
            ReadItem(br, ref info);
            Util.TryAddValue(m_Datas, info.key, info);
        }
        xml.End();
        if(OnChanged != null)
        {
            OnChanged();
        }
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.fileName = br.ReadString();
        row.songName = br.ReadString();
        row.singer = br.ReadString();
        row.language = br.ReadString();
        row.duration = br.ReadInt32();
        row.bpm = br.ReadSingle();
        row.type = br.ReadInt32();
        // level is read before firstaccent and roundCount, unlike the field declaration order,
        // because WriteBinary writes it right after type.
        row.level = br.ReadInt32();
        row.firstaccent = br.ReadInt32();
        row.roundCount = br.ReadInt32();
        // close and listen are stored as Int32 and are true only for exactly 1; enable keeps the
        // raw int.
        row.close = br.ReadInt32() == 1;
        row.listen = br.ReadInt32() == 1;
        row.enable = br.ReadInt32();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xml = new XmlDataUtility();
        XmlDocument xmlDoc = xml.BeginWriteBinary(strRoot, strFile, true);

		XmlNode rows = xmlDoc.SelectSingleNode( "root/musics" );

        XmlNodeList nodeList = rows.ChildNodes;

        // Placeholder for the row count, overwritten below once the filtered rows have been
        // counted.
        xml.bw.Write(0);

        int num = 0;

        foreach (XmlElement xe in nodeList)
        {
            // Only rows whose enable is exactly "1" are written: five songs with two enabled give
            // a count of 2. As a result every written row carries enable 1.
            if ( xe.HasAttribute("enable") && xe.GetAttribute("enable")=="1" )
            {
                num++;

                xml.bw.Write(Convert.ToInt32(xe.GetAttribute("id")));
                xml.bw.Write(xe.GetAttribute("filename"));
                xml.bw.Write(xe.GetAttribute("songname"));
                xml.bw.Write(xe.GetAttribute("singer"));
                xml.bw.Write(xe.GetAttribute("language"));
				xml.bw.Write(Convert.ToInt32(xe.GetAttribute("duration")));
                xml.bw.Write(Convert.ToSingle(xe.GetAttribute("bpm")));
                xml.bw.Write(Convert.ToInt32(xe.GetAttribute("type")));
                xml.bw.Write(Convert.ToInt32(xe.GetAttribute("level")));
                // Optional attributes are written as 0 when absent: firsttime feeds firstaccent,
                // round feeds roundCount, and listern feeds listen.
                if (xe.HasAttribute("firsttime"))
                {
                    xml.bw.Write(Convert.ToInt32(xe.GetAttribute("firsttime")));
                }
                else
                {
                    xml.bw.Write(0);
                }
				if(xe.HasAttribute("round")){
					xml.bw.Write(Convert.ToInt32(xe.GetAttribute("round")));
				}else{
					xml.bw.Write(0);
				}
				
                if (xe.HasAttribute("close"))
                {
					xml.bw.Write(Convert.ToInt32(xe.GetAttribute("close")));
				}else{
					xml.bw.Write(0);
				}
				if(xe.HasAttribute("listern")){
					xml.bw.Write(Convert.ToInt32(xe.GetAttribute("listern")));
				}else{
					xml.bw.Write(0);
				}
				if(xe.HasAttribute("enable")){
					xml.bw.Write(Convert.ToInt32(xe.GetAttribute("enable")));
				}else{
					xml.bw.Write(0);
				}
			}
        }

        // Seeking to offset 0 overwrites the four bytes there with num, which is where ReadBinary
        // expects the row count.
        xml.bw.BaseStream.Position = 0;
        xml.bw.Write(num);
        xml.End();
    }
}
