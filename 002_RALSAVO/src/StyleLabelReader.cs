/*
 * Loads style labels, each an int key with a localized text, from a binary table. It keeps both a
 * lookup by key and the list of keys in file order, exposed as labels. WriteBinary filters the XML
 * rows, localizes each Desc through LocalizationReader, and writes a count followed by the key and
 * text of every kept row.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class StyleLabelReader : Singleton<StyleLabelReader>, TableInterface
{
    public class TInfo
    {
        public int key;
        public string label;
    }
    Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
    /// <summary>
    /// Keys in file order, cleared and refilled together with m_Datas.
    /// </summary>
    List<int> m_Labels = new List<int>();

    public StyleLabelReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/stylelabel.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get { return m_Datas; }
    }

    public List<int> labels
    {
        get { return m_Labels; }
    }

    public TInfo GetItem(int key)
    {
        if (m_Datas.ContainsKey(key) == false)
            return null;

        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        m_Labels.Clear();
        XmlDataUtility xdu = new XmlDataUtility();
        BinaryReader br = xdu.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(br, ref row);
            // Add throws on a repeated key, so keys in the file must be unique.
            m_Datas.Add(row.key, row);
            m_Labels.Add(row.key);
        }

        xdu.End();
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();
        row.label = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xdu = new XmlDataUtility();
        XmlDocument xmlDoc = xdu.BeginWriteBinary(strRoot, strFile, true);
        XmlNode xnodeM = xmlDoc.SelectSingleNode("root/RECORDS");
        XmlNodeList ms = xnodeM.ChildNodes;
        List<TInfo> tlist = new List<TInfo>();
        foreach (XmlElement xnode in ms)
        {
            int label = Int32.Parse(xnode.GetAttribute("Label"));
            int show = Int32.Parse(xnode.GetAttribute("Show"));
            // Labels up to 6 are always kept, and higher labels only when Show is 1: Label 3 with
            // Show 0 is written, Label 8 with Show 0 is not. Both attributes must parse as ints,
            // even on rows that end up skipped.
            if (label <= 6 || (label > 6 && show == 1))
            {
                TInfo row = new TInfo();
                row.key = label;
                string desc = xnode.GetAttribute("Desc");
                string contain = Singleton<LocalizationReader>.instance.GetItem(desc);
                row.label = contain;
                tlist.Add(row);
            }
        }
        xdu.bw.Write(tlist.Count);
        foreach (TInfo row in tlist)
        {
            xdu.bw.Write(row.key);
            xdu.bw.Write(row.label);
        }
        xdu.End();
    }
}
