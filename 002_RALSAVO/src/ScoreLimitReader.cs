/*
 * Loads a table of score rates keyed by unsigned ID from a binary file, and can also build that
 * file from an XML export. WriteBinary writes an int record count followed by one ItemID and Score
 * pair per record, and ReadBinary reads the same layout back through ReadItem. The two methods
 * must keep the same field order and types. The constructor loads the data before it registers the
 * reader with ReaderManger.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System;

public class ScoreLimitReader : Singleton<ScoreLimitReader>, TableInterface
{
	Dictionary<uint, TInfo> m_Datas = new Dictionary<uint, TInfo>();
	public ScoreLimitReader()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register( this );
	}
	
	public string GetBinPath()
	{
		return "Table/scoreLimit.bin";
	}
	
	public Dictionary<uint, TInfo> datas
	{
		get { return m_Datas; }  
	}

	public TInfo GetItem( uint key ) 
	{
		// A missing key gives null rather than throwing, so callers must check the result.
		if( !m_Datas.ContainsKey( key ) )
			return null;
		return m_Datas[key];
	}

	public void ReadBinary()
	{
		// Clearing first means a repeat call reloads the table instead of merging with old rows.
		m_Datas.Clear();
		XmlDataUtility dataUtility = new XmlDataUtility();
		System.IO.BinaryReader fileBr = dataUtility.BeginReaderBinary( GetBinPath() );
		int count = fileBr.ReadInt32();
		for( int i = 0; i < count; i++ )
		{
			TInfo row = new TInfo();
			ScoreLimitReader.ReadItem( fileBr, ref row );
            // When a key repeats, the first row is kept and each later one is only logged.
            if (!m_Datas.ContainsKey(row.key))
            {
                m_Datas.Add(row.key, row);
            }
            else
            {
                sdolib.DebugerLog.LogError("重复：" + row.key);
            }
        }
		dataUtility.End();	
	}
	
	public static void ReadItem( BinaryReader br, ref TInfo row )
	{			
		row.key = br.ReadUInt32();
		row.scoreRate = br.ReadInt32();
	}

	public static void WriteBinary( string strRoot, string strFile )
	{
		XmlDataUtility dataUtility = new XmlDataUtility();
		XmlDocument xd = dataUtility.BeginWriteBinary( strRoot, strFile, true );
		XmlNode node = xd.SelectSingleNode( "root/RECORDS" );
		XmlNodeList nl = node.ChildNodes;
		// ReadBinary's loop runs on this count prefix.
		dataUtility.bw.Write( (int)nl.Count );
		foreach ( XmlElement x in nl )
		{
			dataUtility.bw.Write((uint)uint.Parse(x.GetAttribute("ItemID")));
			dataUtility.bw.Write((int)int.Parse(x.GetAttribute("Score")));
		}
		dataUtility.End();
	}

	#region TInfo Class 
    public class TInfo
	{
		public uint key;
		public int scoreRate;
    }
	#endregion
}
