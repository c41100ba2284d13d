/*
 * Loads two lists of relation tags, one for boys and one for girls, from a binary table whose
 * sections come in that fixed order. WriteBinary builds the table from the boy and girl elements
 * under tags. It localizes each name and turns its color word into a one-byte TagColor. ReadBinary
 * consumes both sections from one stream, so the writer and reader must keep the boy-then-girl
 * order.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using sdolib;
using System.Collections.Generic;

public class RelationTagsReader : Singleton<RelationTagsReader>, TableInterface
{
    /// <summary>
    /// Values are written as single bytes, so any new member must stay within 0–255. Existing
    /// members must keep their numbers, or older tables read back as a different color.
    /// </summary>
    public enum TagColor
    {
        Green = 1,
        Grass = 3, //草绿色
        Orange = 2,
        Blue = 5,
        Pink = 4, //默认颜色
        LightPink = 6, //浅粉红
    }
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
        public string name;
        public TagColor color;
    }

    private List<TInfo> _mBoys = new List<TInfo>();
    private List<TInfo> _mGirls = new List<TInfo>();

    public List<TInfo> Boys
    {
        get { return _mBoys; }
    }
    public List<TInfo> Girls
    {
        get { return _mGirls; }
    }

    public RelationTagsReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/relationTags.bin";
    }

    /// <summary>
    /// Clears the given list and appends records in file order. The count read first decides how
    /// many records belong to this section before the next one starts.
    /// </summary>
    private void ReadBinary(ref List<TInfo> gender, BinaryReader br)
    {
        gender.Clear();
        int recordCount = br.ReadInt32();
		for(int i = 0; i < recordCount; ++i )
        {
			TInfo row = new TInfo();
			ReadItem(br, ref row);
			gender.Add(row);
		}
    }

    public void ReadBinary()
	{
        XmlDataUtility reader = new XmlDataUtility();
        using (BinaryReader br = reader.BeginReaderBinary(GetBinPath()))
        {
            ReadBinary(ref _mBoys, br);
            ReadBinary(ref _mGirls, br);
        }
        reader.End();
    }

	/// <summary>
	/// key is a struct field inside a class, so setting row.key.id changes the row in place. The id
	/// was written as a uint and is read back from the same four bytes as an int.
	/// </summary>
	private static void ReadItem(BinaryReader br, ref TInfo row)
	{
		row.key.id = br.ReadInt32();
        row.name = br.ReadString();
		row.color = (TagColor)br.ReadByte();
	}

	private static void WriteItem(XmlNodeList xmlNodeList, BinaryWriter bw)
	{
		bw.Write(xmlNodeList.Count);
        // prevId starts at 0, so the first id must be at least 1. For example, 1, 3, 7 passes,
        // while 1, 3, 3 or a leading 0 stops at the error.
        uint prevId = 0;
        foreach (XmlElement child in xmlNodeList)
        {
            uint curId = uint.Parse(child.GetAttribute("id"));
            if (curId <= prevId)
            {
                DebugerLog.LogError("数据的id字段在xml里面严格要求递增!");
                return;
            }
            prevId = curId;
        }

		// This loop runs only after the whole list has passed the increasing-id check.
		foreach(XmlElement child in xmlNodeList)
		{
            bw.Write(uint.Parse(child.GetAttribute("id")));

            string name = Singleton<LocalizationReader>.instance.GetItem(child.GetAttribute("name"));
            bw.Write(name);

            // ToLower makes the match case-insensitive, so "Green" and "GREEN" both give Green.
            string color = child.GetAttribute("color").ToLower();
            // Pink is the fallback: an unknown word logs an error and is still written as Pink, so
            // the record keeps all three fields.
            TagColor tagColor = TagColor.Pink;
            switch (color)
            {
                case "green":
                    tagColor = TagColor.Green;
                    break;
                case "grass":
                    tagColor = TagColor.Grass;
                    break;
                case "blue":
                    tagColor = TagColor.Blue;
                    break;
                case "orange":
                    tagColor = TagColor.Orange;
                    break;
                case "pink":
                    tagColor = TagColor.Pink;
                    break;
                case "lightpink":
                    tagColor = TagColor.LightPink;
                    break;
                default:
                    DebugerLog.LogError("目前只支持6种颜色: green, grass, blue, orange, pink, lightpink");
                    break;
            }
            bw.Write((byte)tagColor);
		}
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility writer = new XmlDataUtility();
        XmlDocument doc = writer.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("tags");
        
        XmlNode gender = root.SelectSingleNode("boy");
        XmlNodeList node = gender.ChildNodes;
        WriteItem(node, writer.bw);

        gender = root.SelectSingleNode("girl");
        node = gender.ChildNodes;
        WriteItem(node, writer.bw);
        writer.End();
	}
}
