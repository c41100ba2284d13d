/*
 * Loads sound effect entries, each a name, a path and a limit count, keyed by effect name from a
 * binary file. It can also build that file from XML whose root element is RECORDS. WriteBinary
 * emits an int record count and then the three fields of each record, and ReadItem must read them
 * in the same order. The constructor loads the table, then registers it with ReaderManger.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System;

public class SoundEffectReader : Singleton<SoundEffectReader>, TableInterface
{
	Dictionary<string, TInfo> m_Datas = new Dictionary<string, TInfo>();
	public SoundEffectReader()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register( this );
	}
	
	public string GetBinPath()
	{
		return "Table/soundeffect.bin";
	}
	
	public Dictionary<string, TInfo> datas
	{
		get { return m_Datas; }  
	}

	public TInfo GetItem( string key ) 
	{
		if( !m_Datas.ContainsKey( key ) )
			return null;
		return m_Datas[key];
	}

	public void ReadBinary()
	{
		m_Datas.Clear();
		XmlDataUtility dataUtility = new XmlDataUtility();
		System.IO.BinaryReader fileBr = dataUtility.BeginReaderBinary( GetBinPath() );
		int count = fileBr.ReadInt32();
		for( int i = 0; i < count; i++ )
		{
			TInfo row = new TInfo();
			SoundEffectReader.ReadItem( fileBr, ref row );
			// Add throws on a repeated effect name, so a duplicate stops the load partway through.
			m_Datas.Add( row.key, row );
		}
		dataUtility.End();	
	}
	
	public static void ReadItem( BinaryReader br, ref TInfo row )
	{			
		// BinaryWriter.Write(string) writes length-prefixed strings, which is the form ReadString
		// expects.
		row.key = br.ReadString();
		row.path = br.ReadString();
		row.limitCount = br.ReadInt32();
	}

	public static void WriteBinary( string strRoot, string strFile )
	{
		XmlDataUtility dataUtility = new XmlDataUtility();
		XmlDocument xd = dataUtility.BeginWriteBinary( strRoot, strFile, true );
		XmlNode node = xd.SelectSingleNode( "RECORDS" );
		XmlNodeList nl = node.ChildNodes;
		dataUtility.bw.Write( (int)nl.Count );
		foreach ( XmlElement x in nl )
		{
			dataUtility.bw.Write((string)x.GetAttribute("effect"));
			dataUtility.bw.Write((string)x.GetAttribute("path"));
			// A missing limitcount attribute gives an empty string, which int.Parse rejects.
			dataUtility.bw.Write((int)int.Parse(x.GetAttribute("limitcount")));
		}
		dataUtility.End();
	}

	#region TInfo Class 
    public class TInfo
	{
		public string key;
		public string path;
		public int limitCount;
    }
	#endregion
}
