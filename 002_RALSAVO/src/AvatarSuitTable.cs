/*
 * Maps a suit id to the ids of its items, read from suitList.bin and written from the Suits rows
 * of an XML sheet. Each row stores the suit id as a uint and the item list as a raw
 * comma-separated string. Turning the string into numbers waits until ItemList is first read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AvatarSuitTable : Singleton<AvatarSuitTable>, TableInterface
{
    public struct TKey
    {
        public uint SuitId;
        public TKey(uint suitId)
        {
            SuitId = suitId;
        }
    }
    public class TInfo
    {
        public TKey key;
        public string ItemListStr;
        /// <summary>
        /// Parsed cache for ItemListStr, null until ItemList is first read.
        /// </summary>
        private uint[] itemList;

        public uint[] ItemList
        {
            get
            {
                // Parses "101,102" into {101, 102} once and reuses the result afterwards. For an
                // empty string the cache stays null, so ItemList returns null and repeats the
                // split on every call. A non-numeric part throws here on first access, not at
                // load.
                if (itemList == null)
                {
                    string[] strs = ItemListStr.Split(',');
                    if (ItemListStr != string.Empty && strs.Length > 0)
                    {
                        itemList = System.Array.ConvertAll(strs, s => uint.Parse(s));
                    }
                }

                return itemList;
            }
        }
    }
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    public AvatarSuitTable()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/suitList.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

        return m_Datas[key];
    }

    /// <summary>
    /// Returns null for an unknown suit and also for a suit whose item list is empty.
    /// </summary>
    public uint[] GetSuitItemList(uint suitId)
    {
        TInfo info = GetItem(new TKey(suitId));
        if (info != null)
        {
            return info.ItemList;
        }
        return null;        
    }

    public void ReadBinary()
    {
        this.m_Datas.Clear();
        XmlDataUtility util = new XmlDataUtility();
        System.IO.BinaryReader br = util.BeginReaderBinary(this.GetBinPath());



        TInfo row = null;
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            row = new TInfo();
            ReadItem(br, ref row);
            // Add throws on a repeated SuitId, which stops the load.
            this.m_Datas.Add(row.key, row);
        }
        util.End();

    }

    public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        row.key.SuitId = br.ReadUInt32();
        row.ItemListStr = br.ReadString();
    }



    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, true);

        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("root/Suits");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        util.bw.Write((Int32)(xmlNodeList.Count));
        foreach (System.Xml.XmlElement ch in xmlNodeList)
        {
            util.bw.Write((UInt32.Parse(ch.GetAttribute("SuitID"))));
            util.bw.Write((ch.GetAttribute("SuitItemList")));
        }
        ///</根据xml表每列的数据类型进行编写>
        util.End();
    }


}
