/*
 * Loads a binary table of item ids split into two lists by a sex value, and builds that binary
 * from XML. WriteBinary turns the RECORDS children of an XML file into a count followed by pairs
 * of uint values, sex then ItemID. ReadBinary reads the same layout back into the two public
 * lists. The constructor runs ReadBinary before it registers the reader with ReaderManger.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;

/////////////////////////////////////////////////////
//ForceExpAvatar配置读取类，按性别保存道具ID
public class ForceExpAvatarReader : Singleton<ForceExpAvatarReader>, TableInterface
{
    public List<uint> males = new List<uint>();
    public List<uint> females = new List<uint>();

    /// <summary>
    /// 构造函数负责读取二进制表格
    /// </summary>
    public ForceExpAvatarReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    
    public string GetBinPath()
    {
        return "Table/forceExpAvatar.bin";
    }

    #region 二进制数据读取
    public void ReadBinary()
    {
        // Clearing first means a second ReadBinary call replaces the lists rather than adding the
        // same ids again.
        males.Clear();
        females.Clear();
        XmlDataUtility Helper = new XmlDataUtility();
        BinaryReader br = Helper.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            uint sex = br.ReadUInt32();
            uint id = br.ReadUInt32();

            // Only a sex equal to GenderPolicy.MALE goes to males; every other value goes to
            // females, not just a female code.
            if (sex == GenderPolicy.MALE)
            {
                males.Add(id);
            }
            else
            {
                females.Add(id);
            }
        }
        Helper.End();
    }
    #endregion

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility Helper = new XmlDataUtility();
        XmlDocument xml_table = Helper.BeginWriteBinary(strRoot, strFile, true);

        XmlNode node = xml_table.SelectSingleNode("root/RECORDS");
        XmlNodeList records = node.ChildNodes;

        Helper.bw.Write(records.Count);

        foreach (XmlElement xe in records)
        {
            Helper.bw.Write(uint.Parse(xe.GetAttribute("Sex")));
            Helper.bw.Write(uint.Parse(xe.GetAttribute("ItemID")));
        }

        Helper.End();
    }
}
