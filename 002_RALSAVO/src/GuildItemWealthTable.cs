/*
 * Loads the wealth value for each donatable guild item from guildDonateItem.bin into a dictionary
 * keyed by ItemID. WriteBinary writes a count and then each ItemID and Wealth pair as uints from
 * the XML's root/RECORDS children, and ReadItem reads them back in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using UnityEngine;

public class GuildItemWealthVo
{
    public uint ItemID;
    public uint Wealth;
}

public class GuildItemWealthTable : Singleton<GuildItemWealthTable>,TableInterface
{
        private Dictionary<uint, GuildItemWealthVo> m_Datas = new Dictionary<uint, GuildItemWealthVo>();
        
    public GuildItemWealthTable()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

    public string GetBinPath()
    {
        return "Table/guildDonateItem.bin";
    }

    /// <summary>
    /// ToList builds a new list on every call, so changes to the returned list leave the table
    /// untouched. Its order follows the dictionary's enumeration.
    /// </summary>
    public List<GuildItemWealthVo> datas
    {
        get { return m_Datas.Values.ToList(); }
    }


    /// <summary>
    /// Returns null rather than throwing for an unknown ItemID.
    /// </summary>
    public GuildItemWealthVo GetItem(uint key)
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
	
		XmlDataUtility xdu = new XmlDataUtility();
        
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

		int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            GuildItemWealthVo row = new GuildItemWealthVo();
            ReadItem(br, ref row);
            // Dictionary.Add throws on a repeated ItemID, so each item may appear only once.
            m_Datas.Add(row.ItemID, row);
        }
        xdu.End();
	}
	
	public static void ReadItem(BinaryReader br, ref GuildItemWealthVo row)
    {
        row.ItemID = br.ReadUInt32();
        row.Wealth = br.ReadUInt32();
        
    }
	
	
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xd = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xn = xd.SelectSingleNode("root/RECORDS");
        XmlNodeList xnl = xn.ChildNodes;

        xdu.bw.Write(xnl.Count);
        foreach (XmlElement ele in xnl)
        {
            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("ItemID")));

            xdu.bw.Write(UInt32.Parse(ele.GetAttribute("Wealth")));

		}
        xdu.End();
    }
}
