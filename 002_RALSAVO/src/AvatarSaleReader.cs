/*
 * Looks up a GCoin amount by rarity and rank from saleAvatar.bin, and writes that file from the
 * RECORDS node of an XML sheet. Each row is three ints (Rarity, Rank, GCoin), in the same order in
 * ReadItem and WriteBinary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AvatarSaleReader : Singleton<AvatarSaleReader>, TableInterface
{
    /// <summary>
    /// Struct key with default value equality, so a freshly built TKey(rarity, rank) finds the
    /// stored row.
    /// </summary>
    public struct TKey
	{
        public int Rarity;
        public int Rank;
        public TKey(int _rarity, int _rank)
	    {
            Rarity = _rarity;
            Rank = _rank;
	    }
    }
    public class TInfo
    {
        public TKey key;
		public int GCoin;
    }
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    public AvatarSaleReader()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/saleAvatar.bin";
    }

    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    /// <summary>
    /// Returns null when the pair is absent. Example: GetItem(new TKey(3, 2)) gives the row whose
    /// Rarity is 3 and Rank is 2.
    /// </summary>
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }

		return m_Datas[key];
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
            // Add throws on a repeated (Rarity, Rank) pair, which stops the load.
            this.m_Datas.Add(row.key, row);
        }
        util.End();

    }

    public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        // Fields are set on the struct stored in row.key. Because row is a class instance, these
        // assignments change the stored key directly.
        row.key.Rarity = br.ReadInt32();
        row.key.Rank = br.ReadInt32();
        row.GCoin = br.ReadInt32();
    }



    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility util = new XmlDataUtility();
        System.Xml.XmlDocument xml = util.BeginWriteBinary(strRoot, strFile, true);

        System.Xml.XmlNode xmlModuleNode = xml.SelectSingleNode("RECORDS");
        System.Xml.XmlNodeList xmlNodeList = xmlModuleNode.ChildNodes;

        ///<根据xml表每列的数据类型进行编写，必须要跟构造函数中读引进制文件的次序相同>
        util.bw.Write((Int32)(xmlNodeList.Count));
        foreach (System.Xml.XmlElement ch in xmlNodeList)
        {
            util.bw.Write((Int32.Parse(ch.GetAttribute("Rarity"))));
            util.bw.Write((Int32.Parse(ch.GetAttribute("Rank"))));
            util.bw.Write((Int32.Parse(ch.GetAttribute("GCoin"))));
        }
        ///</根据xml表每列的数据类型进行编写>
        util.End();
    }


}
