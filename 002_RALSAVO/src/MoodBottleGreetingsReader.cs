/*
 * Loads two lists of greeting texts from one binary file, headers first and then contents.
 * WriteBinary builds that file from the headers and contents children of a greetings XML node.
 * Both lists share one layout, an Int32 count followed by id and text pairs. The private
 * ReadBinary overload reads the lists back in the order they were written.
 */
using sdolib;
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class MoodBottleGreetingsReader : Singleton<MoodBottleGreetingsReader>, TableInterface
{
    public struct TKey
    {
        public TKey(int _id) { id = _id; }
        public int id;
    }

    public struct Content
    {
        public TKey key;
        public string txt;
    }

    List< Content > _mHeaders = new List< Content >();

    public List< Content> Headers 
    {
        get { return _mHeaders; }
    }

    List<Content> _mContents = new List<Content>();
    public List<Content> Contents
    {
        get { return _mContents; }
    }

    public MoodBottleGreetingsReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/MoodBottleGreetings.bin";
    }


    /// <summary>
    /// Empties the given list and fills it with the next counted block from the stream, keeping
    /// file order.
    /// </summary>
    void ReadBinary(ref List<Content> gender, BinaryReader br)
    {
        gender.Clear();

        int nCount = br.ReadInt32();
        for (int i = 0; i < nCount; i++)
        {
            Content info = new Content();
            ReadItem(br, ref info);
            gender.Add(info);
        }
    }

    public void ReadBinary()
    {
        XmlDataUtility xml = new XmlDataUtility();
        // The using block disposes the reader before xml.End runs.
        using (BinaryReader br = xml.BeginReaderBinary(GetBinPath()))
        {
            ReadBinary(ref _mHeaders, br);
            ReadBinary(ref _mContents, br);
        }
        xml.End();
    }

    /// <summary>
    /// Content is a struct, so it is filled through ref before the caller copies it into the list.
    /// </summary>
    static void ReadItem(BinaryReader br, ref Content row)
    {
        row.key.id = br.ReadInt32();
        row.txt = br.ReadString();
    }

    static void WriteItem(XmlNodeList xmlNodeList, BinaryWriter bw)
    {
        bw.Write(xmlNodeList.Count);
		uint signId = 0;
        foreach (XmlElement xe in xmlNodeList)
        {
			uint curId = uint.Parse(xe.GetAttribute("id"));
			if(curId <= signId)
			{
				DebugerLog.LogError("数据的id字段在xml表里面就要排序好!");
				return;
			}
		}
        // Ids are written as uint and read back with ReadInt32. Both take four bytes, so values up
        // to int.MaxValue round-trip unchanged.
        foreach (XmlElement xe in xmlNodeList)
        {
            bw.Write(uint.Parse(xe.GetAttribute("id")));
            string key = xe.GetAttribute("txt");
            // The txt attribute is a localization key; the looked-up text is what gets stored.
            key = Singleton<LocalizationReader>.instance.GetItem(key);
            bw.Write(key);
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xml = new XmlDataUtility();
        XmlDocument xmlDoc = xml.BeginWriteBinary(strRoot, strFile, true);

        XmlNode rows = xmlDoc.SelectSingleNode("greetings");

        XmlNode row = rows.SelectSingleNode("headers");
        XmlNodeList nodeList = row.ChildNodes;
        WriteItem(nodeList, xml.bw);

        row = rows.SelectSingleNode("contents");
        nodeList = row.ChildNodes;
        WriteItem(nodeList, xml.bw);

        xml.End();
    }
}
