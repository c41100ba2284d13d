/*
 * Loads mission levels from a binary table and indexes each level both by id and under a stage
 * group; WriteBinary converts the mission XML into that binary. ReadItem and WriteBinary share one
 * positional record layout: ints and strings, then four more ints, then a counted list of awards.
 * The stage is derived at load time from the stored taskGate value. Name, description and tip are
 * localized when writing, not when reading.
 */
using UnityEngine;
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;


public class Award
{
	public int itemId;
	public int va;
	public int quantity;
	public int awardType;

}
public class PartAward : Award
{
	public uint part;
}

public class MissionReader : Singleton< MissionReader >, TableInterface
{        
    /// <summary>
    /// One mission record. desc and completeword both come from a single description string split
    /// on '|'.
    /// </summary>
    public class Level
    {
        public int stage;
        public int id;
        public int type;
        public string name;
        public int guide;
        public string tip;
        public int mirrorMission;
        public int missionType;
        public int value;
        public int preLevel;
        public List<Award> prices = new List<Award>();
        /// <summary>
        /// Setting "Find the ring|Well done" stores both parts: desc returns "Find the ring" and
        /// completeword returns "Well done". With no '|' in the string, completeword is empty.
        /// </summary>
        public string desc
        {
            get
            {
                if (descs.Length > 0)
                {
                    return descs[0];
                }
                return string.Empty;
            }

            set
            {
                descs = value.Split('|');
            }
        }

        public string completeword
        {
            get
            {
                if (descs.Length > 1)
                {
                    return descs[1];
                }

                return string.Empty;
            }
        }
        private string[] descs;
    }
	public class TInfo
	{
        public int key;

		public Dictionary< int, Level > levels = new Dictionary<int, Level>();
    }

    /// <summary>
    /// Maps a stage number to its group of levels; the same Level objects also sit in m_Levels,
    /// which indexes them flat by id.
    /// </summary>
    private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
    private Dictionary<int, Level> m_Levels = new Dictionary<int, Level>();

    public MissionReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/taskInfos.bin";
    }
	
	public Dictionary<int, MissionReader.TInfo> datas
	{
		get { return m_Datas;}
	}
	
	public MissionReader.TInfo GetStage(int key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[ key ];
    }

    public Level GetLevel(int level)
    {
        if (!m_Levels.ContainsKey(level))
        {
            return null;
        }

        return m_Levels[level];
    }

	public void ReadBinary()
	{
        m_Datas.Clear();
        m_Levels.Clear();

        XmlDataUtility xml = new XmlDataUtility();
		BinaryReader br = xml.BeginReaderBinary( GetBinPath() );

        int nCount = br.ReadInt32();
        for ( int i=0; i<nCount; i++ )
        {
            MissionReader.Level info = new Level();
            ReadItem( br, ref info );

            // The first level seen for a stage creates that stage's TInfo group.
            if (!m_Datas.ContainsKey(info.stage))
            {
                TInfo data = new TInfo();
                data.key = info.stage;
                m_Datas.Add(info.stage, data);
            }

            // Dictionary.Add throws ArgumentException on a repeated level id, whether the repeat
            // is within one stage or in the flat index.
            m_Datas[info.stage].levels.Add(info.id, info);
            m_Levels.Add(info.id, info);
		}
		xml.End();
	}
	
	public static void ReadItem( BinaryReader br, ref Level row )
	{
        // Integer division by 100 turns the stored taskGate into a stage: 305 and 399 both give
        // stage 3.
        row.stage    = br.ReadInt32() / 100;
        row.id       = br.ReadInt32();
        row.type     = br.ReadInt32();
        row.name     = br.ReadString();
        row.desc     = br.ReadString();
        row.guide    = br.ReadInt32();
        row.tip      = br.ReadString();
        // The four ints that WriteBinary writes as cost_ap, conditionType, consumeNum and ruby are
        // read back by position into mirrorMission, missionType, value and preLevel.
        row.mirrorMission = br.ReadInt32();
        row.missionType = br.ReadInt32();
        row.value = br.ReadInt32();
        row.preLevel = br.ReadInt32();

        // Award count. A positive count replaces the default list; otherwise the empty list from
        // the field initializer stays.
        int priceId = br.ReadInt32();
        if (priceId > 0)
        {
            row.prices = new List<Award>();
        }
        for (int i = 0; i < priceId; i++)
        {
            Award award = new Award();
            award.itemId = br.ReadInt32();
            award.va = br.ReadInt32();
            award.quantity = br.ReadInt32();

            row.prices.Add(award);
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
	{
        XmlDataUtility xml = new XmlDataUtility();
        XmlDocument xmlDoc = xml.BeginWriteBinary(strRoot, strFile, true);

		XmlNode rows = xmlDoc.SelectSingleNode( "config" );
		XmlNodeList nodeList = rows.ChildNodes;

		xml.bw.Write( nodeList.Count );
		foreach ( XmlElement xe in nodeList )
		{
            // Writes fields in the exact order ReadItem reads them. The na, ct and tip attributes
            // are keys that are replaced by their LocalizationReader text.
            xml.bw.Write( Convert.ToInt32(xe.GetAttribute("taskGate"), 10) );
            xml.bw.Write( Convert.ToInt32(xe.GetAttribute("id"), 10) );
			xml.bw.Write( int.Parse(xe.GetAttribute("ty")) );

            string na = xe.GetAttribute("na");
            na = Singleton<LocalizationReader>.instance.GetItem(na);
            xml.bw.Write(na);
            string ct = xe.GetAttribute("ct");
            ct = Singleton<LocalizationReader>.instance.GetItem(ct);
            xml.bw.Write(ct);
			xml.bw.Write( int.Parse(xe.GetAttribute("gu")) );
			string tip = xe.GetAttribute("tip");
			tip = Singleton<LocalizationReader>.instance.GetItem(tip);
			xml.bw.Write( tip );
			
			int cost_ap=0;
			int conditionType=0;
			int consumeNum=0;
			int ruby = 0;
			
			List<Award> singleCosts = new List<Award>();
			XmlNodeList items = xe.ChildNodes;
			// Handles child elements: co sets the condition type, su sets one of three cost values
			// by reward type, and pr adds an award; other names are ignored. A later co or su
			// overwrites an earlier one, except that a co with ty 0 leaves the value unchanged.
			foreach ( XmlElement item in items )
			{
				if ( item.Name == "co" )
				{
					if (int.Parse( item.GetAttribute("ty")) !=0 )
					{
						conditionType = int.Parse( item.GetAttribute("ty"));
					}
				}
				else if (item.Name == "su")
				{
					// STAMINA goes to cost_ap, KeyRuby or MixRuby goes to ruby, and any other type
					// goes to consumeNum.
					if(int.Parse( item.GetAttribute("ty")) == (int)RewardType.STAMINA )
					{
						cost_ap = int.Parse( item.GetAttribute("va"));
					}
                    else if (int.Parse(item.GetAttribute("ty")) == (int)RewardType.KeyRuby || 
                    int.Parse(item.GetAttribute("ty")) == (int)RewardType.MixRuby)
                    {
						ruby = int.Parse(item.GetAttribute("va"));
					}
					else
					{
						consumeNum = int.Parse( item.GetAttribute("va"));
					}
				}
				else if (item.Name =="pr" )
				{
					Award singleCost = new Award();
					singleCost.itemId =	int.Parse(item.GetAttribute("id"));
					singleCost.va = int.Parse( item.GetAttribute("va"));
					// The pr child's de attribute becomes the award quantity.
					singleCost.quantity = int.Parse(item.GetAttribute("de"));
					singleCosts.Add(singleCost);
				}	
			}
			xml.bw.Write(cost_ap);
			xml.bw.Write(conditionType);
			xml.bw.Write(consumeNum);
			xml.bw.Write(ruby);
			xml.bw.Write(singleCosts.Count);
			foreach(Award award in singleCosts)
			{
				xml.bw.Write(award.itemId);
				xml.bw.Write(award.va);
				xml.bw.Write(award.quantity);
			}
		}
		xml.End();
	}
}
