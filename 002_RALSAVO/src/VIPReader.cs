/*
 * Loads a VIP configuration table from a binary file into a dictionary keyed by VIP level and
 * config type, and answers lookups over it. The constructor reads the file before registering with
 * ReaderManger, so the data is ready as soon as the singleton exists. The static helpers scan
 * levels through the singleton's GetItem and parse ConfigValue as an integer where they need a
 * number. WriteBinary builds the same file from XML, and its field order must match ReadItem
 * exactly.
 */
using System.Collections.Generic;
using RALSAVO;

public class VIPReader : Singleton<VIPReader>, TableInterface
{
	public struct TKey
	{
		public int level;
		public int type;

		public TKey(int _level, int _type)
		{
			level = _level;
			type = _type;
		}
	}
	
	public class TInfo
	{
		public TKey key;
		public string ConfigValue;			//配置值
		public string Desc;					//描述
	}


	/// <summary>
	/// Filled by ReadBinary. A level/type pair that appears twice in the file makes Dictionary.Add
	/// throw.
	/// </summary>
	Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    /// <summary>
    /// Highest level seen while reading. It starts at 0 and only grows.
    /// </summary>
    int maxVipLevel;

	public VIPReader()
	{
        ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

    public string GetBinPath()
    {
        return "Table/vipConfig.bin";
    }

    public int MaxVipLevel
    {
        get
        {
            return maxVipLevel;
        }
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }
    
    /// <summary>
    /// Walks down from vipLevel to the nearest level that defines this type, so an undefined level
    /// takes the value of the level below it. Example: with rows at levels 0 and 3, a request for 5
    /// misses 5 and 4 and returns the value at level 3. A value that does not parse gives 0, as
    /// does a negative vipLevel or a type with no rows.
    /// </summary>
    public static int GetVipValue(VIPConfigType vipType, int vipLevel)
    {
        for (; vipLevel >= 0; vipLevel--)
        {
            TInfo info = Singleton<VIPReader>.instance.GetItem(new TKey(vipLevel, (int)vipType));
            if (info != null)
            {
                int configValue = 0;
                int.TryParse(info.ConfigValue, out configValue);
                return configValue;
            }
        }
        
        return 0;
    }

    /// <summary>
    /// Returns the lowest level from 0 to 32 whose value is neither "0" nor empty, or null if there
    /// is none.
    /// </summary>
    public static TInfo GetVipLowestTable(VIPConfigType vipType)
    {
        for (int vipLevel = 0; vipLevel <= 32; vipLevel++)
        {
            TInfo info = Singleton<VIPReader>.instance.GetItem(new TKey(vipLevel, (int)vipType));
            if (info != null && info.ConfigValue != "0" && info.ConfigValue != string.Empty)
            {
                return info;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first row, counting up from level 0, whose parsed value reaches configValue.
    /// Unparseable values count as 0, so a configValue of 0 or less matches the lowest existing
    /// row.
    /// </summary>
    public static TInfo GetVipLowestTable(VIPConfigType vipType, int configValue)
    {
        for (int vipLevel = 0; vipLevel <= 32; vipLevel++)
        {
            TInfo info = Singleton<VIPReader>.instance.GetItem(new TKey(vipLevel, (int)vipType));
            if (info != null)
            {
                int tempConfigValue = 0;
                int.TryParse(info.ConfigValue, out tempConfigValue);
                if (tempConfigValue >= configValue)
                {
                    return info;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Scans down from level 32, so it returns the value of the highest defined level for this
    /// type, or 0 if there is none.
    /// </summary>
    public static int VipMaxValue(VIPConfigType vipType)
    {
        for (int vipLevel = 32; vipLevel >= 0; vipLevel--)
        {
            TInfo info = Singleton<VIPReader>.instance.GetItem(new TKey(vipLevel, (int)vipType));
            if (info != null)
            {
                int configValue = 0;
                int.TryParse(info.ConfigValue, out configValue);
                return configValue;
            }
        }

        return 0;
    }

	public TInfo GetItem(TKey key)
	{
		if (!m_Datas.ContainsKey(key))
			return null;
		
		return m_Datas[key];
	}

	public void ReadBinary()
	{
		m_Datas.Clear();

		XmlDataUtility xmlDataUtility = new XmlDataUtility();
		
        System.IO.BinaryReader br = xmlDataUtility.BeginReaderBinary(GetBinPath());
		// Binary layout: the row count, then for each row the level, type, ConfigValue and Desc.
		int rowCount = br.ReadInt32();
		
		for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
		{
			TInfo info = new TInfo();
			
			ReadItem(br, ref info);
			
			if (maxVipLevel < info.key.level)
			{
				maxVipLevel = info.key.level;
			}

			m_Datas.Add(info.key, info);
		}

		xmlDataUtility.End();
	}
	
	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
	{
		row.key.level = br.ReadInt32();
		row.key.type = br.ReadInt32();
		row.ConfigValue = br.ReadString();
		row.Desc = br.ReadString();
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility xmlDataUtility = new XmlDataUtility();
		System.Xml.XmlDocument xmlDoc = xmlDataUtility.BeginWriteBinary(strRoot, strFile);
		
		System.Xml.XmlNode rootNodes = xmlDoc.SelectSingleNode("root/RECORDS");
		System.Xml.XmlNodeList nodeList = rootNodes.ChildNodes;

		xmlDataUtility.bw.Write(nodeList.Count);

		foreach (System.Xml.XmlElement element in nodeList)
		{
			xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("VipLevel")));
			xmlDataUtility.bw.Write(int.Parse(element.GetAttribute("ConfigType")));
			xmlDataUtility.bw.Write(element.GetAttribute("ConfigValue"));
			// Desc is stored as the string LocalizationReader returns for the attribute, not as
			// the raw attribute.
			string text = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("Desc"));
			xmlDataUtility.bw.Write(text);
		}
		
		xmlDataUtility.End();
	}
}
