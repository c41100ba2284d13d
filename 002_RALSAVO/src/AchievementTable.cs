/*
 * Loads achievement rows from a binary table into a dictionary keyed by type and level, and builds
 * that binary from an XML export. The constructor reads the file and then registers the instance
 * with the reader manager, so the data is ready once the singleton exists. WriteBinary and
 * ReadGain must handle the same eight fields in the same order: tag, type, level, type name,
 * progress, description, points, award. Lookups return -1 or null for unknown keys rather than
 * throwing.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public class AchievementTable : Singleton<AchievementTable>, TableInterface {
    /// <summary>
    /// Rows loaded by ReadBinary; when the file holds a duplicate (type, level) pair, the first row
    /// read is kept.
    /// </summary>
    private Dictionary<TKey, TInfo>           m_datas         = new Dictionary<TKey, TInfo>();
    private Dictionary<TKey, TInfo>           m_initDatas     = new Dictionary<TKey, TInfo>();

    /// <summary>
    /// Value-type composite key; the dictionary treats two keys as equal only when both type and
    /// level match.
    /// </summary>
    public struct TKey {
        public int type;
        public int level;
        public TKey( int _type, int _level ) 
        {
            type = _type;
            level = _level;
        }
    }

    public class TInfo {

        /// <summary> 
        /// 成就key，从1开始，用于区分相同目标下的不同阶段，不同等级的成就触发的逻辑不同
        /// </summary>
        public TKey key;

        /// <summary>
        /// 成就tag，需求在文档外写一套成就，tag相同对应的内容相同
        /// </summary>
        public int tag;

        /// <summary>
        /// 类型名称
        /// </summary>
        public string   type_name;

        /// <summary>
        /// 进展
        /// </summary>
        public int      progress;

        /// <summary>
        /// 成就描述
        /// </summary>
        public string   desc;

        /// <summary>
        /// 积分奖励
        /// </summary>
        public int      points;

        public int      award;

        public TInfo() 
        {
        }
    }

    public Dictionary<TKey, TInfo> datas {
        get {
            return m_datas;
        }
    }

    /// <summary>
    /// Builds a new dictionary holding only the level-1 rows on each call; the TInfo objects are
    /// shared with m_datas, so edits to them show in both.
    /// </summary>
    public Dictionary<TKey, TInfo> getOnceData()
    {
        Dictionary<TKey, TInfo> temp = new Dictionary<TKey, TInfo>();

        foreach ( KeyValuePair<TKey, TInfo> item in m_datas )
        {
            if ( item.Key.level == 1 )
            {
                temp.Add(item.Key, item.Value);
            }
        }

        return temp;
    }

    /// <summary>
    /// Returns -1 when no row exists for the pair, for example a level past the last one defined.
    /// </summary>
    public int getTag( int type, int level )
    {
        TKey key = new TKey( type, level );
        if ( !m_datas.ContainsKey( key ) )
        {
            return -1;
        }

        return m_datas[key].tag;
    }

    public TInfo getData( int type, int level )
    { 
        TKey key = new TKey( type, level );
        if ( !m_datas.ContainsKey( key ) )
        {
            return null;
        }

        return m_datas[key];
    }

    /// <summary>
    /// Scans every row and returns the highest level seen for the type, or 0 when the type has no
    /// rows; levels need not be contiguous.
    /// </summary>
    public int GetMaxlevel(int type)
    {
        int prelevel = 0;
        int maxlevel = 0 ;
        foreach ( KeyValuePair<TKey, TInfo> item in m_datas )
        {
            if ( item.Key.type == type )
            {
                maxlevel = ( item.Key.level > maxlevel )? item.Key.level : maxlevel;
                prelevel = item.Key.level;
            }
        }

        return maxlevel;
    }

    public  AchievementTable() 
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register( this );
    }

    public string GetBinPath() {
        return "Table/achievement.bin";
    }

    /// <summary>
    /// If the file cannot be opened the method returns and leaves m_datas unchanged; otherwise rows
    /// follow a leading Int32 count.
    /// </summary>
    public void ReadBinary() {
        XmlDataUtility db = new XmlDataUtility();
        BinaryReader br = db.BeginReaderBinary( GetBinPath() );

        if(br == null)
            return;

        int nCount = br.ReadInt32();
        for ( int i = 0; i < nCount; i++ )
        {
            TInfo v = new TInfo();
            ReadGain( br, ref v );
            if ( !m_datas.ContainsKey( v.key ) ) {
                m_datas.Add( v.key, v );
            }
        }

        db.End();
    }
    /// <summary>
    /// Field order must match WriteBinary exactly; a mismatch shifts every later read in the file.
    /// </summary>
    public static void ReadGain( BinaryReader br, ref TInfo row ) {
        row.tag             = br.ReadInt32();
        row.key.type        = br.ReadInt32();
        row.key.level       = br.ReadInt32();
        row.type_name       = br.ReadString();
        row.progress        = br.ReadInt32();
        row.desc            = br.ReadString();
        row.points          = br.ReadInt32();
        row.award           = br.ReadInt32();

    }

    /// <summary>
    /// Reads each child of /root/RECORDS; integer attributes go through int.Parse, so a missing or
    /// non-numeric one throws. The two text fields are passed through LocalizationReader and the
    /// localized result is stored, not the key.
    /// </summary>
    public static void WriteBinary( string strRoot, string strFile ) {

        XmlDataUtility db = new XmlDataUtility();
        XmlDocument doc = db.BeginWriteBinary( strRoot, strFile, true );
        XmlNode root    = doc.SelectSingleNode( "/root/RECORDS" );
        XmlNodeList records = root.ChildNodes;

        // The count comes first because ReadBinary reads it to know how many rows follow.
        db.bw.Write( records.Count );
        foreach ( XmlElement record in records ) {
            int tag        = int.Parse( record.GetAttribute( "tag" ) );
            db.bw.Write( tag );

            int type       = int.Parse( record.GetAttribute( "type" ) );
            db.bw.Write( type );

            int level       = int.Parse( record.GetAttribute( "level" ) );
            db.bw.Write( level );

            string type_name = Singleton<LocalizationReader>.instance.GetItem( record.GetAttribute( "type_name" ) );
            db.bw.Write(type_name);

            int progress       = int.Parse( record.GetAttribute( "progress" ) );
            db.bw.Write( progress );

            string desc = Singleton<LocalizationReader>.instance.GetItem( record.GetAttribute( "desc" ) );
            db.bw.Write(desc);

            int points     = int.Parse( record.GetAttribute( "points" ) );
            db.bw.Write( points );

            int award     = int.Parse( record.GetAttribute( "award" ) );
            db.bw.Write( award );
        }
        db.End();
    }
};
