/*
 * Maps numeric error codes to description strings loaded from a binary table, and exports that
 * table from an XML list of error entries. Export reads each code as hexadecimal, passes the
 * description through LocalizationReader, keeps the first entry per code and writes a count
 * followed by code and text pairs. Loading reads the same layout and also ignores repeated codes.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

using sdolib;
public class ErrorReader : Singleton<ErrorReader>, TableInterface
{
    public struct TKey
    {
        public uint id;
        public TKey(uint _id)
        {
            id = _id;
        }
    }

    public class TInfo
    {
        public TKey key;
        public string desc;
    }

    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();


    public ErrorReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/error.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public ErrorReader.TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }


    /// <summary>
    /// Casts the code to uint, so a negative int such as -1 looks up key 0xFFFFFFFF. On a miss it
    /// returns a fallback text with the code in hex instead of null, so callers get a string either
    /// way.
    /// </summary>
    static public string GetErrorMessage( int errorCode )
    {
        var param = Singleton<ErrorReader>.instance.GetItem(new TKey((uint)errorCode));
        if ( param==null ){
            return "Not found ErrorCode Desc in error.bin,errorCode:0x"+errorCode.ToString("X");
        }
        return param.desc;
    }

    /// <summary>
    /// Uses the same uint conversion as GetErrorMessage, so both agree on which codes exist.
    /// </summary>
    static public bool HasErrorMessage( int errorCode ){
        var param = Singleton<ErrorReader>.instance.GetItem(new TKey((uint)errorCode));
        return param!=null;
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
        int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(reader, ref row);
            // A repeated code keeps the first row instead of making Dictionary.Add throw.
            if ( !this.m_Datas.ContainsKey( row.key ) )
                m_Datas.Add(row.key, row);
        }
        xmldata.End();
    }
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadUInt32();
        row.desc = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {

        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot, strFile, true);
        XmlNode records = xmlDoc.SelectSingleNode("errors");
        XmlNodeList nodeList = records.ChildNodes;

        Dictionary<uint, string> rows = new Dictionary<uint, string>();
        

        foreach (var node in nodeList)
        {
            XmlElement xl = node as XmlElement;
            if (xl == null)
            {
                continue;
            }
            // The code attribute is parsed as base 16, so "1A" becomes key 26.
            uint key = Convert.ToUInt32(xl.GetAttribute("code"),16);
            if (!rows.ContainsKey(key))
            {
                string desc = xl.GetAttribute("desc");
                desc = Singleton<LocalizationReader>.instance.GetItem(desc);
                rows.Add(key, desc);
            }
            else
            {
                // The later description for a repeated code is dropped after the warning.
                DebugerLog.LogWarning("error.bin: key 重复:" + key.ToString());
            }
        }

        // The count comes from the deduplicated dictionary, not the node list, so it matches the
        // pairs written below.
        xmldata.bw.Write(rows.Count);
        foreach (var kv in rows)
        {
            xmldata.bw.Write(kv.Key);
            xmldata.bw.Write(kv.Value);
        }

        xmldata.End();
    }



}
