 /*
  * Loads camera field-of-view values keyed by name and builds that table from XML. ReadBinary
  * reads an Int32 count and then, for each row, a length-prefixed name string and an Int32 fov.
  * WriteBinary writes them in that order from the children of the cameras node. GetFov falls back
  * to DEFAULT_FOV for names with no row.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class CameraAnimReader : Singleton<CameraAnimReader>, TableInterface
{
    /// <summary>
    /// Static and writable. GetFov returns whatever value it holds at call time, and a TInfo takes
    /// it only when the TInfo is constructed.
    /// </summary>
    public static int DEFAULT_FOV = 25;

    private Dictionary<string, TInfo> m_Datas = new Dictionary<string, TInfo>();

    public CameraAnimReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/cameraanim.bin"; }

	public class TInfo
	{
		public string name = string.Empty;
		/// <summary>
		/// ReadItem overwrites this for every loaded row, so the initializer only applies to a
		/// TInfo built elsewhere.
		/// </summary>
		public int fov = DEFAULT_FOV;
	}

    public Dictionary<string, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(string name)
    {
        if (!m_Datas.ContainsKey(name))
            return null;
        return m_Datas[name];
    }

    public int GetFov(string name)
    {
        TInfo info = GetItem(name);
        if (info == null)
            return DEFAULT_FOV;
        return info.fov;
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
            // Add throws on a repeated name.
            m_Datas.Add(row.name, row);
        }
        goUtility.End();
    }

	public static void ReadItem(BinaryReader br, ref TInfo row)
    {
		row.name = br.ReadString();
		row.fov = br.ReadInt32();
	}
	
	public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("cameras");
        XmlNodeList nlitem = nd.ChildNodes;
        goUtility.bw.Write(nlitem.Count);

        foreach (XmlElement element in nlitem)
        {
			goUtility.bw.Write(element.GetAttribute("name"));
			goUtility.bw.Write(int.Parse(element.GetAttribute("fov")));
        }
        goUtility.End();
    }
}
