 /*
  * Loads a binary table that maps item ids to a body animation id and a face animation id, and
  * converts XML into that binary form. The constructor fills m_Datas through ReadBinary before it
  * registers with ReaderManger, so lookups work once the singleton exists. ReadBinary reads an
  * Int32 row count and then hands each row to ReadItem. ReadItem's field order (uint item id,
  * Int32 anim id, Int32 face anim id) must match the order WriteBinary emits.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class AvatarTryOnAnimationReader : Singleton<AvatarTryOnAnimationReader>, TableInterface
{
    /// <summary>
    /// Keyed by item id. Dictionary.Add in ReadBinary throws on a repeated id, so ids must be
    /// unique in the table.
    /// </summary>
    private Dictionary<uint, TInfo> m_Datas = new Dictionary<uint, TInfo>();

    public AvatarTryOnAnimationReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/avatarTryonAnimation.bin"; }

	public class TInfo
	{
        public uint itemId;
		public int animId;
        public int faceAnimId;
	}

    public TInfo GetItem(uint itemId)
    {
        if (!m_Datas.ContainsKey(itemId))
            return null;
        return m_Datas[itemId];
    }

    public bool HasItem(uint itemId)
    {
        return GetItem(itemId) != null;
    }

    /// <summary>
    /// Both out values are assigned on every path. When the item has no row, they are set to 0 and
    /// the method returns false.
    /// </summary>
    public bool GetTryOnAnimation(uint itemId, out int animId, out int faceAnimId)
    {
        TInfo item = GetItem(itemId);
        if(item != null)
        {
            animId = item.animId;
            faceAnimId = item.faceAnimId;
            return true;
        }
       
        animId = 0;
        faceAnimId = 0;
        return false;
    }
		
	public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility goUtility = new XmlDataUtility();
        BinaryReader br = goUtility.BeginReaderBinary(GetBinPath());
        int count = br.ReadInt32();
        for (int index = 0; index < count; index++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            m_Datas.Add(row.itemId, row);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.itemId = br.ReadUInt32();
        row.animId = br.ReadInt32();
        row.faceAnimId = br.ReadInt32();
	}
	
	public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("root");
        XmlNodeList nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);

        foreach (XmlElement element in nlitem)
        {
			// itemId is required: uint.Parse throws if it is missing or not a number. The two
			// animation ids fall back to 0 through TryParse, e.g. animId="" writes 0.
			goUtility.bw.Write(uint.Parse(element.GetAttribute("itemId")));
			int animId = 0;
			int.TryParse(element.GetAttribute("animId"), out animId);
			goUtility.bw.Write(animId);
            int faceAnimId = 0;
            int.TryParse(element.GetAttribute("faceAnimId"), out faceAnimId);
            goUtility.bw.Write(faceAnimId);
        }
        goUtility.End();
    }
}
