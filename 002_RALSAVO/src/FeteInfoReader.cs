/*
 * Loads two tables from one binary file: per-grade award data (title and two award lists) and
 * per-grade minimum point thresholds. WriteBinary emits the award section first and the grade
 * section second, each preceded by its count, and ReadBinary consumes them in that order with one
 * reader, so reordering either side breaks the other. Award lists come from "itemId-quantity"
 * strings in XML attributes. Both dictionaries are keyed by grade number, and the getters return
 * null for unknown grades.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

public class FeteInfoReader : Singleton<FeteInfoReader>, TableInterface
{
    //阶段信息表
    public class TGradeInfo
    {
        public int key;
        public int point;   //分数最小值
    }

    //全部奖励信息
    public class TAwardInfo
    {
        public int key; //阶段
        public string title;    //阶段称谓
        public List<Award> onceAward = new List<Award>();   //阶段奖励本次（婚礼道具：白色婚纱）
        public List<Award> seasonAward = new List<Award>(); //阶段奖励本期（存钻石：100）
    }
    static public int s_MaxRank = 9;

    Dictionary<int, TGradeInfo> m_GradeDatas = new Dictionary<int, TGradeInfo>();
    Dictionary<int, TAwardInfo> m_AwardDatas = new Dictionary<int, TAwardInfo>();

    public FeteInfoReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/fete.bin";
    }

    public Dictionary<int, TGradeInfo> gradeDatas
    {
        get { return m_GradeDatas; }
    }

    public Dictionary<int, TAwardInfo> awardDatas
    {
        get { return m_AwardDatas; }
    }

    public TGradeInfo GetGradeItem(int key)
    {
        if (!m_GradeDatas.ContainsKey(key))
        {
            return null;
        }
        return m_GradeDatas[key];
    }

    public TAwardInfo GetAwardItem(int key)
    {
        if (!m_AwardDatas.ContainsKey(key))
        {
            return null;
        }
        return m_AwardDatas[key];
    }

    public void ReadBinary()
    {
        //奖励数据
        m_AwardDatas.Clear();
        XmlDataUtility xmldata = new XmlDataUtility();
        BinaryReader reader = xmldata.BeginReaderBinary(GetBinPath());
        // Each section starts with its own count; after the award loop the reader sits exactly
        // where the grade count begins.
        int count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TAwardInfo row = new TAwardInfo();
            ReadItemAward(reader, ref row);
            // A repeated grade makes Dictionary.Add throw and stops the load.
            m_AwardDatas.Add(row.key, row);
        }

        //积分阶段
        m_GradeDatas.Clear();
        count = reader.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TGradeInfo row = new TGradeInfo();
            ReadItemGrade(reader, ref row);
            m_GradeDatas.Add(row.key, row);
        }

        xmldata.End();
    }
    public static void ReadItemGrade(BinaryReader br, ref TGradeInfo row)
    {
        row.key = br.ReadInt32();
        row.point = br.ReadInt32();
    }

    /// <summary>
    /// Field order here is grade, once-award list, season-award list, then title, matching the
    /// writer; the title comes last in the file even though it is declared second in the class.
    /// </summary>
    public void ReadItemAward(BinaryReader br, ref TAwardInfo row)
    {
        row.key = br.ReadInt32();   //阶段

        //阶段奖励本次
        int itemCnt = br.ReadInt32();
        for (int i=0;i<itemCnt;++i)
        {
            Award item = new Award();
            item.itemId = br.ReadInt32();
            item.quantity = br.ReadInt32();
            row.onceAward.Add(item);
        }

        //阶段奖励本期
        itemCnt = br.ReadInt32();
        for (int i=0;i<itemCnt;++i)
        {
            Award item = new Award();
            item.itemId = br.ReadInt32();
            item.quantity = br.ReadInt32();
            row.seasonAward.Add(item);
        }

        row.title = br.ReadString();    //阶段称谓
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmldata = new XmlDataUtility();
        XmlDocument xmlDoc = xmldata.BeginWriteBinary(strRoot, strFile, true);

        //积分奖励
        XmlNode award = xmlDoc.SelectSingleNode("root/AWARDS");
        XmlNodeList awardList = award.ChildNodes;
        xmldata.bw.Write(awardList.Count);
        foreach (XmlElement xl in awardList)
        {
            //阶段
            xmldata.bw.Write(int.Parse(xl.GetAttribute("Grade")));

            //阶段奖励本次
            List<Award> onceList = new List<Award>();
            string onceAttri = xl.GetAttribute("OnceAward");
            // Line breaks inside the attribute are stripped so multi-line cells parse as one list.
            onceAttri = onceAttri.Replace("\r\n", string.Empty);
            if(onceAttri!=string.Empty)
            {
                // Entries are split on '|' and then '-'; "101-1|202-100" gives item 101 x1 and
                // item 202 x100. Pieces that do not split into exactly two parts, such as the
                // empty piece after a trailing '|', are skipped.
                string[] onceAttriArr = onceAttri.Split('|');
                for(int i =0; i< onceAttriArr.Length; ++i)
                {
                    string[] onceAttriArrChild = onceAttriArr[i].Split('-');
                    if (onceAttriArrChild.Length != 2) { continue; }
                    Award item = new Award();
                    item.itemId = int.Parse(onceAttriArrChild[0]);
                    item.quantity = int.Parse(onceAttriArrChild[1]);
                    onceList.Add(item);
                }
            }
            // The count is taken after filtering, so skipped entries leave no gaps for
            // ReadItemAward.
            xmldata.bw.Write(onceList.Count);
            foreach(Award item in onceList)
            {
                xmldata.bw.Write(item.itemId);
                xmldata.bw.Write(item.quantity);
            }

            //阶段奖励本期
            List<Award> seasonList = new List<Award>();
            string seasonAttri = xl.GetAttribute("SeasonAward");
            // Same line-break cleanup and parsing rules as the once awards above.
            seasonAttri = seasonAttri.Replace("\r\n", string.Empty);
            if(seasonAttri!=string.Empty)
            {
                string[] seasonAttriArr = seasonAttri.Split('|');
                for (int i = 0; i < seasonAttriArr.Length; ++i)
                {
                    string[] seasonAttriArrChild = seasonAttriArr[i].Split('-');
                    if (seasonAttriArrChild.Length != 2) { continue; }
                    Award item = new Award();
                    item.itemId = int.Parse(seasonAttriArrChild[0]);
                    item.quantity = int.Parse(seasonAttriArrChild[1]);
                    seasonList.Add(item);
                }
            }
            xmldata.bw.Write(seasonList.Count);
            foreach(Award item in seasonList)
            {
                xmldata.bw.Write(item.itemId);
                xmldata.bw.Write(item.quantity);
            }

            //阶段称谓
            xmldata.bw.Write(xl.GetAttribute("SeasonTitle"));
        }
        
        //积分换档阈值
        {
            // Grades are written after all awards; ReadBinary relies on this order.
            XmlNode grade = xmlDoc.SelectSingleNode("root/GRADES");
            XmlNodeList gradeList = grade.ChildNodes;
            xmldata.bw.Write(gradeList.Count);
            foreach (XmlElement xl in gradeList)
            {
                xmldata.bw.Write(int.Parse(xl.GetAttribute("Grade")));
                xmldata.bw.Write(int.Parse(xl.GetAttribute("Point")));
            }
        }

        xmldata.End();
    }
}
