/*
 * Turns a spreadsheet of rule descriptions into a binary table, and reads that table back as a
 * list of groups, each holding the styled lines of one rule. In the spreadsheet, a row with a key
 * in its first cell starts a group, and rows whose key cell is empty or omitted continue the last
 * group. The writer first gathers rows as string-valued TempInfo entries, then converts font size,
 * color, alignment and spacing to integers. The reader turns those integers into TInfo values with
 * a Color and a UIWidget.Pivot. Groups are exposed by position only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
using sdolib;

/// 规则说明读取
public class UserRuleDescReader : Singleton<UserRuleDescReader>, TableInterface
{
	#region 类型定义 =================================================
	public class TInfo
	{
		public string desc;
		public int iFontSize;
		public Color color;
		public UIWidget.Pivot align;
		public int iSpaceY;
	}
    /// <summary>
    /// Holds the raw cell text of one spreadsheet row. The values stay strings until the write step
    /// parses them.
    /// </summary>
    public class TempInfo
    {
        public string desc;
        public string iFontSize;
        public string color;
        public string align;
        public string iSpaceY;
    }
	#endregion

	#region 方法 =====================================================
	public UserRuleDescReader()
    {
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/UserRuleDesc.bin";
    }

	private List<List<TInfo>> m_Datas = new List<List<TInfo>>();

	public List<List<TInfo>> datas { get { return m_Datas; } }

	public void ReadBinary()
    {
		m_Datas.Clear();

        XmlDataUtility xu = new XmlDataUtility();
        System.IO.BinaryReader br = xu.BeginReaderBinary(GetBinPath());
        if (null == br)
        {
            return;
        }

        Int32 count = br.ReadInt32();
		for(int i = 0; i < count; i ++)
		{
			// The group key is read only to move past it. datas holds the groups in file order,
			// not by key.
			string key = br.ReadString();
			List<TInfo> _oneInfo = new List<TInfo>();
			m_Datas.Add(_oneInfo);

			Int32 innerCount = br.ReadInt32();
			for(int j = 0; j < innerCount; j ++)
			{
				TInfo _info = new TInfo();
				_info.desc = br.ReadString();
				_info.iFontSize = br.ReadInt32();
				// Color is stored as a signed Int32 and cast back to uint here. A full 32-bit hex
				// value such as FFFFFFFF is stored as -1 on disk and comes back as 0xFFFFFFFF.
				_info.color = GameUtils.IntToColor((uint)br.ReadInt32());
				// The stored integer is cast directly to UIWidget.Pivot. The writer produces 0, 4
				// or 2 for left, center and right.
				_info.align = (UIWidget.Pivot)br.ReadInt32();
				_info.iSpaceY = br.ReadInt32();

				_oneInfo.Add(_info);
            }
		}

        xu.End();
    }
	
	static public void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xu = new XmlDataUtility();
        
        XmlDocument doc = xu.BeginWriteBinary(strRoot, strFile, true);
		XmlNodeList _nodelist = XmlDataUtility.GetMSORows(doc, "common");
		Dictionary<string, List<TempInfo>> tempInfos = new Dictionary<string, List<TempInfo>>();

		string lastKey = "";
		List<TempInfo> lastInfo = null;
		if(_nodelist.Count > 0)
		{
			// 第一个节点；基本上是里面 名称， 字体大小， 颜色 。。等描述
			for(int i = 1; i < _nodelist.Count; i ++)
			{
				XmlNode node = _nodelist.Item(i);
				XmlNodeList child = ((XmlElement)node).GetElementsByTagName("Cell");
				int j = 0;
				XmlElement firstElement = (XmlElement)child.Item(j);

				// A spreadsheet may leave out ss:Index. When it is missing or 1, the first cell is the
				// key column, so the data columns start at j = 1.
				string curIndex = firstElement.GetAttribute("ss:Index");
				if(curIndex == string.Empty || curIndex == "1") j ++;

				// 这个节点里面的index可能被省略
				if(curIndex == string.Empty || curIndex == "1")
				{
					if(!string.IsNullOrEmpty(firstElement.InnerText))
					{
						if(tempInfos.ContainsKey(firstElement.InnerText))
						{
							// A key already seen drops this row and logs an error.
							DebugerLog.LogError("RuleDesc唯一性测试失败============请马上修正==========：" + firstElement.InnerText);
							continue;
						}
						else
						{
							lastKey = firstElement.InnerText;
							if(!tempInfos.ContainsKey(lastKey))
							{
								lastInfo = new List<TempInfo>();
								tempInfos.Add(lastKey, lastInfo);
							}
						}
					}
				}

				// Rows that come before the first keyed row have no group to join, so they are
				// skipped.
				if(lastInfo == null)
				{
					continue;
				}

				// j now points at the description cell. It is 1 when the key cell is present, and
				// 0 when the row's first cell has an ss:Index other than 1.
				XmlElement descElement = (XmlElement)child.Item(j ++);
				// A row with an empty description adds no line, even when its later cells hold
				// values.
				if(string.IsNullOrEmpty(descElement.InnerText))
				{
					//不应该有空值
					continue;
				}

				TempInfo info = new TempInfo();
				info.desc = descElement.InnerText;

				XmlElement iFontSizeElement = (XmlElement)child.Item(j ++);
				info.iFontSize = iFontSizeElement.InnerText;

				XmlElement colorElement = (XmlElement)child.Item(j ++);
				info.color = colorElement.InnerText;

				XmlElement alignElement = (XmlElement)child.Item(j ++);
				info.align = alignElement.InnerText;

				XmlElement iSpaceYElement = (XmlElement)child.Item(j ++);
				info.iSpaceY = iSpaceYElement.InnerText;
				lastInfo.Add(info);
			}
		}

		xu.bw.Write(tempInfos.Count);
		foreach(var item in tempInfos)
		{
			xu.bw.Write(item.Key);
			xu.bw.Write(item.Value.Count);
			for(int i = 0; i < item.Value.Count; i ++)
			{
				TempInfo tempInfo = item.Value[i];
				xu.bw.Write(tempInfo.desc);
				// int.Parse throws on an empty or non-numeric font size or spacing cell, and that
				// stops the whole write.
				xu.bw.Write(int.Parse(tempInfo.iFontSize));
				// The color cell is parsed as hex. Convert.ToInt32 with base 16 accepts eight
				// digits with the top bit set and returns a negative number.
				xu.bw.Write(Convert.ToInt32(tempInfo.color, 16));

				// Alignment text maps to the Pivot numbers the reader casts back. Any other text
				// logs an error and falls back to 0, the same value as left.
				if(tempInfo.align == "left")
				{
					xu.bw.Write(0);
				}
				else if(tempInfo.align == "center")
				{
					xu.bw.Write(4);
				}
				else if(tempInfo.align == "right")
				{
					xu.bw.Write(2);
				}
				else
				{
					DebugerLog.LogError("align error");
					xu.bw.Write(0);
				}

				xu.bw.Write(int.Parse(tempInfo.iSpaceY));
			}
		}

        xu.End();
    }
	#endregion
}
