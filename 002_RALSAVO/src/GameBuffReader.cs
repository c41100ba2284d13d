/*
 * Converts an XML buff list into a binary table and loads it into a dictionary keyed by buff id.
 * WriteBinary writes a count, then for each RECORDS child a hex-parsed id and an already localized
 * name and description. ReadBinary, run by the constructor before registration with ReaderManger,
 * reads each record through ReadItem in that same order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using UnityEngine;

/// <summary>
/// 游戏Buff配置读取类
/// </summary>
public class GameBuffReader : Singleton<GameBuffReader>, TableInterface
{
    /// <summary>
    /// Wraps the int id as the dictionary key; struct equality compares the id by value.
    /// </summary>
    public struct TKey
    {
        public int id;
        public TKey(int _id)
        {
            id = _id;
        }
    }

    public class TInfo
    {
        public TKey key;
        public string name = string.Empty;
        public string desc = string.Empty;
    }

    Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    /// <summary>
    /// 构造函数负责读取二进制表格
    /// </summary>
    public GameBuffReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/gameBuf.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    #region 相关接口
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }

    /// <summary>
    /// Convenience overload that wraps id in a TKey; both overloads return null for an unknown id.
    /// </summary>
    public TInfo GetItem(int id)
    {
        return GetItem(new TKey(id));
    }
    #endregion

    #region 二进制数据读取
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility Helper = new XmlDataUtility();
        BinaryReader br = Helper.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // A repeated id in the binary makes Dictionary.Add throw.
            m_Datas.Add(row.key, row);
        }
        Helper.End();
    }
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.desc = br.ReadString();
    }
    #endregion

    //编辑器转换函数，不能在Start里面调用
    //在菜单栏调用
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility Helper = new XmlDataUtility();
        XmlDocument xml_table = Helper.BeginWriteBinary(strRoot, strFile, true);

        XmlNode node = xml_table.SelectSingleNode("root/RECORDS");
        XmlNodeList records = node.ChildNodes;

        Helper.bw.Write(records.Count);

        foreach (XmlElement xe in records)
        {
            // BufAtt is read as hexadecimal, so "1A" is stored as 26 and must be looked up with
            // GetItem(26).
            Helper.bw.Write(Convert.ToInt32(xe.GetAttribute("BufAtt"), 16));

            string sName = xe.GetAttribute("Name");
            // Name and Desc are stored already localized, so the binary holds the text of whatever
            // language LocalizationReader had loaded when it was built.
            sName = Singleton<LocalizationReader>.instance.GetItem(sName);
            Helper.bw.Write(sName);

            string sDesc = xe.GetAttribute("Desc");
            sDesc = Singleton<LocalizationReader>.instance.GetItem(sDesc);
            Helper.bw.Write(sDesc);
        }

        Helper.End();
    }
}
