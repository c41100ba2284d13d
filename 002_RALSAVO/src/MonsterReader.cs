/*
 * Loads monster display data (name, model and face settings) keyed by integer id from a binary
 * table; WriteBinary builds that table from a RECORDS XML list. Both sides use the same field
 * order. The name is resolved through LocalizationReader at write time, so the binary holds the
 * final text.
 */
using UnityEngine;
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class MonsterReader : Singleton<MonsterReader>, TableInterface
{
    /// <summary>
    /// Struct key that wraps the id. Dictionary lookups compare the id value, so new TKey(5) finds
    /// the row stored with id 5.
    /// </summary>
    public struct TKey
    {
        public TKey(int _id) { id = _id; }
        public int id;
    }

    public class TInfo
    {
        public TKey key;
        public string name;
        public string model;
        public string faceType;
        public string face;
        public string faceIdle;
    }
	
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public MonsterReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/monster.bin";
    }

    public Dictionary<MonsterReader.TKey, MonsterReader.TInfo> datas
    {
        get { return m_Datas; }
    }
	
	/// <summary>
	/// Returns null for an unknown id instead of throwing.
	/// </summary>
	public MonsterReader.TInfo GetItem(MonsterReader.TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[ key ];
    }
	
	public void ReadBinary()
	{
        m_Datas.Clear();

        XmlDataUtility xml = new XmlDataUtility();
		BinaryReader br = xml.BeginReaderBinary( GetBinPath() );

        int nCount = br.ReadInt32();
        for ( int i=0; i<nCount; i++ )
        {
            MonsterReader.TInfo info = new TInfo();
			ReadItem(br, ref info);
            // Dictionary.Add throws on a duplicate id and stops the load partway through.
            m_Datas.Add(info.key, info);
        }
        xml.End();
	}
	
	public static void ReadItem( BinaryReader br, ref TInfo row )
	{
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.model = br.ReadString();
        row.faceType = br.ReadString();
        row.face = br.ReadString();
        row.faceIdle = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
	{
        XmlDataUtility xml = new XmlDataUtility();
        XmlDocument xmlDoc = xml.BeginWriteBinary(strRoot, strFile, true);

		XmlNode rows = xmlDoc.SelectSingleNode( "RECORDS" );
		XmlNodeList nodeList = rows.ChildNodes;

		xml.bw.Write( nodeList.Count );
		foreach ( XmlElement xe in nodeList )
		{
			xml.bw.Write( int.Parse(xe.GetAttribute("id")) );

			string key = xe.GetAttribute( "name" );
			key = Singleton<LocalizationReader>.instance.GetItem( key );
			xml.bw.Write( key );

			xml.bw.Write( xe.GetAttribute("model") );
		    string facetype = xe.GetAttribute("facetype");
		    // A missing or empty facetype is written as "1", so every row written here loads with
		    // a non-empty faceType.
		    if (string.IsNullOrEmpty(facetype))
		    {
		        facetype = "1";
		    }
		    xml.bw.Write(facetype);
		    xml.bw.Write( xe.GetAttribute("face") );
		    xml.bw.Write( xe.GetAttribute("faceidle") );
		}
		xml.End();
	}
}
