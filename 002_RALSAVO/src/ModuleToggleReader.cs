/*
 * Loads per-platform feature toggles from a binary table and answers whether a feature is on;
 * WriteBinary builds the table from a sheet named common. Lookups always use the Android platform,
 * and a feature that is not listed counts as on.
 */
using UnityEngine;

using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class ModuleToggleReader : Singleton<ModuleToggleReader>, TableInterface
{
	/// <summary>
	/// Dictionary key; as a struct it compares by its platform and key values.
	/// </summary>
	public struct TKey
	{
		public TKey(string _platform, string _key) { platform = _platform; key = _key; }

        public string platform;
        public string key;
	}
    
	public class TInfo
	{
		public TKey key;

        public bool toggle;
	} 
	
	
	private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
	
    public ModuleToggleReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/ModuleToggle.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    /// <summary>
    /// Returns true when the Android entry is missing, so an absent or empty table leaves every
    /// feature enabled.
    /// </summary>
    public bool GetItem(string key)
    {
        ModuleToggleReader.TKey k = new ModuleToggleReader.TKey("Android", key);
        if (!m_Datas.ContainsKey(k))
        {
            return true;
        }

        return m_Datas[k].toggle;
    }

    public void ReadBinary()
	{
        m_Datas.Clear();

        XmlDataUtility xml = new XmlDataUtility();
		BinaryReader br = xml.BeginReaderBinary( GetBinPath() );
        // When BeginReaderBinary yields null, the table stays empty after the Clear above, and
        // GetItem then returns true for every key.
        if (br == null) return;

		int nCount = br.ReadInt32();
		for ( int i=0; i<nCount; i++ )
		{
            ModuleToggleReader.TInfo info = new TInfo();
			ReadItem(br, ref info);
			Util.TryAddValue(m_Datas, info.key, info );
		}
		xml.End();
	}
	
	public static void ReadItem( BinaryReader br, ref TInfo row )
	{
        row.key.platform = br.ReadString();
        row.key.key = br.ReadString();
        row.toggle = br.ReadBoolean();
    }

    public static void WriteBinary(string strRoot, string strFile)
	{
        XmlDataUtility xml = new XmlDataUtility();
        XmlDocument xmlDoc = xml.BeginWriteBinary(strRoot, strFile, true);

        List<Dictionary<string, string>> infos = XmlDataUtility.GetMSORowsEx(xmlDoc, "common");

        xml.bw.Write(infos.Count);
        for (int i = 0; i < infos.Count; ++i)
        {
            Dictionary<string, string> item = infos[i];

            // Columns are written as platform, feature key and toggle to match ReadItem. The
            // toggle is true only when the cell equals "开".
            xml.bw.Write(item["平台"]);
            xml.bw.Write(item["功能"]);
            xml.bw.Write(item["开关"] == "开");
        }

        xml.End();
    }
}
