 /*
  * Loads a map from integer id to a name string, taken from the exp attribute of each child of the
  * editors node, and exposes it through GetAnimationName. ReadBinary raises OnChanged after every
  * load. The constructor's first load runs before any handler can be attached, so only later
  * ReadBinary calls reach subscribers.
  */
 using UnityEngine;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;


public class DanceEditorReader : Singleton<DanceEditorReader>, TableInterface
{
    /// <summary>
    /// Invoked at the end of ReadBinary, after End has been called and the dictionary is fully
    /// rebuilt.
    /// </summary>
    public System.Action OnChanged;
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();

    public DanceEditorReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/Musics/editor.bin"; }

    public struct TKey
    {
        public int id;

        public TKey(int _id) { id = _id; }
    }

	public class TInfo
	{
		public TKey key;
		public string name;
	}

    public Dictionary<TKey, TInfo> datas
    {
        get { return m_Datas; }
    }

    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;
        return m_Datas[key];
    }

    public TInfo GetItem(int itemid)
    {
        return GetItem(new TKey(itemid));
    }

    public string GetAnimationName(int id)
    {
        TInfo info = GetItem(id);
        if (info != null)
            return info.name;
        // Returns null, not an empty string, for an id with no row.
        return null;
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
            m_Datas.Add(row.key, row);
        }
        goUtility.End();
        if (OnChanged != null)
        {
            OnChanged();
        }
    }

    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility goUtility = new XmlDataUtility();
        XmlDocument doc = goUtility.BeginWriteBinary(strRoot, strFile, true);
        XmlNode nd = doc.SelectSingleNode("editors");
        XmlNodeList nlitem = nd.ChildNodes;

        // All elements are gathered first, and the count is taken from the gathered list. The
        // written count therefore always equals the number of rows that follow.
        List<TInfo> infos = new List<TInfo>();
        foreach (XmlElement element in nlitem)
        {
            var info = new TInfo();
			info.key.id = int.Parse(element.GetAttribute("id"));
			info.name = element.GetAttribute("exp");
            infos.Add(info);
		}
        goUtility.bw.Write(infos.Count);
        foreach (var info in infos)
        {
            goUtility.bw.Write(info.key.id);
            goUtility.bw.Write(info.name);
        }
        goUtility.End();
    }
}
