/*
 * Loads activity frame rows (id, type, subtype, name and four timestamps) from a binary table into
 * a dictionary keyed by id, and writes that binary from an XML export. The constructor reads the
 * file and then registers with the reader manager. WriteBinary emits fields in the exact order
 * ReadItem reads them, with times stored as seconds since a 1970 epoch passed through the local
 * time zone.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System;

public class ActFrameData
{
    public int id;
    public int type;
    public int subType;
    public string strName;
    /// <summary>
    /// The four times are seconds measured from the epoch used in WriteBinary.
    /// </summary>
    public uint showTime;
    public uint startTime;
    public uint endTime;
    public uint dispearTime;
};

//活动框架表
public class ActFramesTable : Singleton<ActFramesTable>, TableInterface
{
	Dictionary<int,ActFrameData> m_Datas = new Dictionary<int, ActFrameData>();

	public ActFramesTable()
	{
        ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

	public string GetBinPath()
	{
        return "Table/act_frames.bin";
	}

	public void ReadBinary()
	{
		// Cleared so a repeated read replaces the data instead of adding to it.
		m_Datas.Clear();
		XmlDataUtility db = new XmlDataUtility();
		BinaryReader br = db.BeginReaderBinary(GetBinPath());
		int nCount = br.ReadInt32();
		for (int i = 0; i < nCount; i++)
		{
            ActFrameData t = new ActFrameData();
			ReadItem(br, ref t);
			// Duplicate ids are logged before insertion.
			if (m_Datas.ContainsKey(t.id))
			{
				Debug.LogError("活动ID  KEY 重复请检查配表" + t.id);
			}
			Util.TryAddValue(m_Datas, t.id, t);
		}
		db.End();
	}

    /// <summary>
    /// Field order must match WriteBinary, where id is the row counter.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref ActFrameData row)
    {
		row.id = br.ReadInt32();
		row.type = br.ReadInt32();
		row.subType = br.ReadInt32();
		row.strName = br.ReadString();
		row.showTime = br.ReadUInt32();
		row.startTime = br.ReadUInt32();
		row.endTime = br.ReadUInt32();
        row.dispearTime = br.ReadUInt32();
	}

	public ActFrameData GetItem(int id)
	{
		//如果访问的ID不存在,返回null
		if (!m_Datas.ContainsKey(id))
			return null;
		return m_Datas[id];
	}

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility db = new XmlDataUtility();
        XmlDocument doc = db.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("root/frame");
        XmlNodeList records = root.ChildNodes;
        DateTime time = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        // Row counter written as each row's id, so ids are the positions 0, 1, 2 and no id
        // attribute is read from the XML.
        int a = 0;
        db.bw.Write(records.Count);
        foreach (XmlElement record in records)
        {
            db.bw.Write(a);
            {
                string temp = record.GetAttribute("ActType");
                // Parsed as hexadecimal, so "1A" becomes 26; SubType below is parsed the same way.
                int ret = Convert.ToInt32(temp, 16);
                db.bw.Write(ret);
            }

            {
                int temp = Convert.ToInt32(record.GetAttribute("SubType"), 16);
                db.bw.Write(temp);
            }
            
            {
                // Name is stored as written, without localization.
                string temp = record.GetAttribute("Name");
                db.bw.Write(temp);
            }
            
            {
                // All four times are required; DateTime.Parse throws on an empty value, and dates
                // before the epoch make Convert.ToUInt32 throw.
                string temp = record.GetAttribute("ShowTime");
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            {
                string temp = record.GetAttribute("StartTime");
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            {
                string temp = record.GetAttribute("EndTime");
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            {
                string temp = record.GetAttribute("DispearTime");
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            a++;
        }
        db.End();
    }
}
