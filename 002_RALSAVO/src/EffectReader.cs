/*
 * Loads the effect table from a binary file into a dictionary keyed by effect id, and can rebuild
 * that binary from an XML export. WriteBinary lays out a row count followed by id, name and
 * destroy time per record, and ReadItem must consume the same fields in the same order. The
 * constructor loads the data before registering the reader, so lookups work as soon as the
 * singleton exists.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

using sdolib;
public class EffectReader : Singleton<EffectReader>, TableInterface
{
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
        public string name = string.Empty;
		public float destroyTime;
    }

    /// <summary>
    /// Rebuilt by every ReadBinary call; lookups return null for a missing id rather than throwing.
    /// </summary>
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public EffectReader()
    {
        ReadBinary();

        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/effects.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }
    
    public EffectReader.TInfo GetItem( TKey key )
    {
		if (!m_Datas.ContainsKey (key)) { 
			return null;
		}
		return m_Datas[key];
    }
	
	public EffectReader.TInfo GetItem( int effectId)
    {
		return GetItem( new TKey(effectId) );
    }
	
	public bool HasItem( int effectId)
	{
		return GetItem( effectId ) != null ;
	}

    /// <summary>
    /// Clearing first makes a reload replace the table instead of merging into it. Dictionary.Add
    /// throws on a repeated id, so the source must have unique ids.
    /// </summary>
    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
        int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(reader, ref row);
            m_Datas.Add(row.key, row);
        }
        xmldata.End();
    }
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.destroyTime = br.ReadSingle();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot, strFile, true);
        XmlNode records = xmlDoc.SelectSingleNode("RECORDS");
        XmlNodeList nodeList = records.ChildNodes;
        xmldata.bw.Write(nodeList.Count);
        
        
        foreach (XmlElement xl in nodeList)
        {
            // The id is written as an unsigned 4-byte value and read back with ReadInt32; both
            // take 4 bytes, so ids up to int.MaxValue round-trip unchanged.
            xmldata.bw.Write(uint.Parse(xl.GetAttribute("id")));
            xmldata.bw.Write(xl.GetAttribute("name"));
            // destroytime must be present, because GetAttribute returns an empty string for a
            // missing attribute and float.Parse rejects it.
            xmldata.bw.Write(float.Parse(xl.GetAttribute("destroytime")));
        }
        xmldata.End();
    }
}
