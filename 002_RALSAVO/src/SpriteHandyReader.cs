/*
 * Loads per-sprite animation settings keyed by integer ID from a binary file, and can generate
 * that file from XML with a RECORDS root. Each record is written as ID, direction, sprite name,
 * and the run, idle and dance names, then an int count and that many special-idle names. ReadItem
 * consumes the fields in exactly this order, so WriteBinary and ReadItem must change together. The
 * constructor loads the table and then registers it with ReaderManger.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System;

public class SpriteHandyReader : Singleton<SpriteHandyReader>, TableInterface
{
	Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
	public SpriteHandyReader()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register( this );
	}
	
	public string GetBinPath()
	{
		return "Table/spriteHandy.bin";
	}
	
	public Dictionary<int, TInfo> datas
	{
		get { return m_Datas; }  
	}

	public TInfo GetItem( int key ) 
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
			SpriteHandyReader.ReadItem( fileBr, ref row );
			// A repeated ID makes Add throw, which ends the load.
			m_Datas.Add( row.key, row );
		}
		dataUtility.End();	
	}
	
	public static void ReadItem( BinaryReader br, ref TInfo row )
	{			
		row.key = br.ReadInt32();
		row.direction = br.ReadInt32();
		row.spriteName = br.ReadString();
		row.run = br.ReadString();
		row.idle = br.ReadString();
		row.dance = br.ReadString();
		// This count is the only variable-length part of a record: it tells how many strings to
		// read before the next record starts.
		int specidleCount = br.ReadInt32();
		for ( int i = 0; i < specidleCount; i ++ )
		{
			string specidleName = br.ReadString();
			row.specidle.Add( specidleName );
		}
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
			// The ID is written as a 4-byte unsigned value and read back by ReadInt32, which has
			// the same width.
			dataUtility.bw.Write((uint)uint.Parse(x.GetAttribute("id")));
			string directionText = x.GetAttribute("direction");
			int direction = int.Parse( directionText );
			dataUtility.bw.Write( (int)direction );
			dataUtility.bw.Write((string)x.GetAttribute("sprite"));
			dataUtility.bw.Write((string)x.GetAttribute("run"));
			dataUtility.bw.Write((string)x.GetAttribute("idle"));
			dataUtility.bw.Write((string)x.GetAttribute("dance"));
			string specidleText = x.GetAttribute("specidle");
			// For "a,b" this writes a count of 2, then "a" and "b". An empty attribute still
			// splits into one empty string, so a count of 1 is written.
			string[] specidleArr = specidleText.Split( new char[] { ',' } );
			dataUtility.bw.Write( (int)specidleArr.Length);
			for ( int i = 0; i < specidleArr.Length; i ++)
			{
				dataUtility.bw.Write( (string)(specidleArr[i]) );
			}
		}
		dataUtility.End();
	}

	#region TInfo Class 
    public class TInfo
	{
		public int key;
		public string spriteName;
		public int direction;
		public string run;
		public string idle;
		public string dance;
		/// <summary>
		/// The list is created here because ReadItem appends to it rather than assigning a new
		/// list.
		/// </summary>
		public List<string> specidle = new List<string>();
    }
	#endregion
}
