/*
 * Loads pet configuration and stage listings from binary tables, and on the tool side builds those
 * tables from XML. SpritePetTable reads petConfig.bin in one pass over nine count-prefixed
 * sections, filling lookup dictionaries and running maxima. Its WriteSpritePet writes the same
 * sections with the same order and field layout, so the two must change together. StageInfoReader
 * does the same for stage rows and then derives the list of open stage ids. Both constructors load
 * their data first and then register with ReaderManger, and the public lookups only read the
 * filled dictionaries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

/// <summary>
/// Singleton holding the pet-related tables from one binary file; the lookups below read
/// dictionaries that ReadBinary fills from the constructor.
/// </summary>
public class SpritePetTable : Singleton<SpritePetTable>, TableInterface
{
    /// <summary>
    /// Identifies one avatar row by sprite id and level; as a struct used as a dictionary key, two
    /// keys are equal when both fields match.
    /// </summary>
    public struct TKey
    {
        public int spriteid;
        public int level;
        public TKey(int _id, int _level)
        {
            spriteid = _id;
            level = _level;
        }
    }
    /// <summary>
    /// One avatar row: its key plus the display strings and scale read in ReadPetData.
    /// </summary>
    public class TInfo
    {
        public SpritePetTable.TKey key;
        public string icon;
        public string sprite;
        public string animation;
        public float scale;
    }

    /// <summary>
    /// One rarity row, keyed by rarityid in m_RarityDatas; color and effectcolor hold values that
    /// WriteSpritePet parsed from hexadecimal text.
    /// </summary>
    public class RarityInfo{
        public int rarityid;
        public int rank;
        public string rankname;
        public string name;
        public int condVal;
        public uint propItemID;
        public int consumeChip;
        public string probabilityType;
        public int probabilityVal;
        public uint color;
        public uint effectcolor;
    }

    /// <summary>
    /// One job row, grouped by rank and then by typeID in m_workDatas; award is the pair that
    /// getworkaward parses from the gain text.
    /// </summary>
    public class WorkInfo{
        public int typeID;
        public int rank;
        public string name;
        public int levelRequire;
        public int raraityRequire;
        public KeyValuePair<uint, int> award;
        public int moodRequire;
        public int consumeMood;
        public int consumePhysical;
    }

    /// <summary>
    /// Per-pet settings keyed by petType in m_PetTrigers; the fields are read in the exact order
    /// WriteSpritePet writes them.
    /// </summary>
    public class PetProperty{
        public int petType;
        public int option;
        public int rideItem;
        public int rideLevel;
        public int rideRarity;
        public int medalItem;
        public int medalLevel;
        public int medalRarity;
        public int dayJobTimes;
        public int dayJobCDTime;
        public int carryLevel;
        public int carryRarity;
        public int skillType;
        public string profession;
        public int rotationY;
    }

    /// <summary>
    /// Skill description keyed by skill type in m_SkillDesc.
    /// </summary>
    public class SkillDesc{
        public int timesLimit;
        public string desc;
    }

    /// <summary>
    /// Highest rarityid seen while loading; it starts at 0, so it stays 0 when the section is empty
    /// or every id is zero or negative.
    /// </summary>
    private int m_MaxRarity;
    /// <summary>
    /// Largest curLevel and largest MaxGrowth from the growth conversion section, each tracked
    /// independently of the other.
    /// </summary>
    private int m_MaxFeedLevel;
    private int m_MaxFeedValue;
    /// <summary>
    /// Item id to growth addition, from the growthFeed section.
    /// </summary>
    private Dictionary<uint, int> m_growthDatas = new Dictionary<uint, int>();
    /// <summary>
    /// Item id to the pair (addition, maxGrowthLevel), from the physicalFeed section; m_moodDatas
    /// has the same shape and is filled from moodFeed.
    /// </summary>
    private Dictionary<uint, KeyValuePair<int, int>> m_physicalDatas = new Dictionary<uint, KeyValuePair<int, int>>();
    private Dictionary<uint, KeyValuePair<int, int>> m_moodDatas = new Dictionary<uint, KeyValuePair<int, int>>();
    /// <summary>
    /// Rank to a dictionary of job typeID to job row; getPetWork looks up both levels.
    /// </summary>
    private Dictionary<int, Dictionary<int, WorkInfo> > m_workDatas = new Dictionary<int, Dictionary<int, WorkInfo>>();
    private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    /// <summary>
    /// Sprite id to its highest-level row, updated for every row read, including rows whose key was
    /// already loaded.
    /// </summary>
    private Dictionary<int, TInfo> m_MaxSpriteDatas = new Dictionary<int, TInfo>();
    /// <summary>
    /// Sprite id to its highest-level row, updated only when a row's key is new; getPetItem and
    /// getMaxPet read it.
    /// </summary>
    private Dictionary<int, TInfo> m_MaxDatas = new Dictionary<int, TInfo>();
    private Dictionary<int, RarityInfo> m_RarityDatas = new Dictionary<int, RarityInfo>();
    /// <summary>
    /// Rank to the rank name of the first rarity row loaded for that rank.
    /// </summary>
    private Dictionary<int, string> m_RankRarityDatas = new Dictionary<int, string>();
    private Dictionary<int, PetProperty> m_PetTrigers = new Dictionary<int, PetProperty>(); 
    private Dictionary<int, SkillDesc> m_SkillDesc = new Dictionary<int, SkillDesc>();
    /// <summary>
    /// Skill type to a dictionary of rank to option text, from the trigger-skill section.
    /// </summary>
    private Dictionary<int, Dictionary<int, string>> m_SkillData = new Dictionary<int, Dictionary<int, string>>();
    /// <summary>
    /// Growth level to its maximum growth value.
    /// </summary>
    private Dictionary<int, int> m_GrowthProperty = new Dictionary<int, int>();
    /// <summary>
    /// Loads the table before registering with ReaderManger, so the instance already holds its data
    /// when it is registered.
    /// </summary>
    public SpritePetTable()
    {
        this.ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/petConfig.bin";
    }

    /// <summary>
    /// Returns the live dictionary, not a copy, so a caller that modifies it changes the table for
    /// every other user; the properties below behave the same way.
    /// </summary>
    public Dictionary<uint, int> growthDatas
    {
        get
        {
            return m_growthDatas;
        }
    }
    public Dictionary<uint, KeyValuePair<int, int>> physicalDatas
    {
        get
        {
            return m_physicalDatas;
        }
    }
    public Dictionary<uint, KeyValuePair<int, int>> moodDatas
    {
        get
        {
            return m_moodDatas;
        }
    }
    public Dictionary<int, Dictionary<int, WorkInfo>> workDatas
    {
        get
        {
            return m_workDatas;
        }
    }
    /// <summary>
    /// True only when the sprite has a level 1 avatar row; rows at other levels alone do not count.
    /// </summary>
    public bool existPet(int spriteid){
        return m_Datas.ContainsKey( new TKey(spriteid, 1));
    }
    /// <summary>
    /// Returns null for an unknown sprite id.
    /// </summary>
    public PetProperty GetPetProperty(int spriteId)
    {
        if(m_PetTrigers.ContainsKey(spriteId))
        {
            return m_PetTrigers[spriteId];
        }
        else return null;
    }
    /// <summary>
    /// Returns the row for the exact key through getPetItem, and uses m_MaxSpriteDatas only when
    /// that result is null.
    /// </summary>
    public TInfo GetMaxPetAvatar(TKey key){
        TInfo avatar = getPetItem(key);
        if(avatar == null && m_MaxSpriteDatas.ContainsKey(key.spriteid)){
            return m_MaxSpriteDatas[key.spriteid];
        }
        return avatar;
    }
    /// <summary>
    /// Key of the sprite's highest-level row; the indexer throws KeyNotFoundException when the
    /// sprite has no rows.
    /// </summary>
    public TKey getMaxPet(int spriteid){
        return m_MaxDatas[spriteid].key;
    }
    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }
    public int MaxRarity
    {
        get
        {
            return m_MaxRarity;
        }
    }
    public Dictionary<int, RarityInfo> raritydatas
    {
        get
        {
            return m_RarityDatas;
        }
    }
    public Dictionary<int, string> rankRarityDatas
    {
        get
        {
            return m_RankRarityDatas;
        }
    }
    public Dictionary<int, PetProperty> petTrigets{
        get{
            return m_PetTrigers;
        }
    }
    public Dictionary<int, SkillDesc> skillDesc{
        get{
            return m_SkillDesc;
        }
    }
    public Dictionary<int, Dictionary<int, string>> skillData{
        get{
            return m_SkillData;
        }
    }
    public int maxFeedLevel{
        get{
            return m_MaxFeedLevel;
        }
    }
    public int maxFeedValue{
        get{
            return m_MaxFeedValue;
        }
    }
    public Dictionary<int, int> growthProperyt{
        get{
            return m_GrowthProperty;
        }
    }
    // Key is a rarity ID
    public uint getRarity(int key)
    {
        // An unknown id gives 0, which is also what WriteSpritePet stores for an empty propItemID,
        // so callers see the two cases the same way.
        if (!m_RarityDatas.ContainsKey(key))
            return 0;

        return m_RarityDatas[key].propItemID;
    }
    /// <summary>
    /// Returns null when the rarity id is unknown.
    /// </summary>
    public RarityInfo getRarityInfo(int key)
    {
        if (!m_RarityDatas.ContainsKey(key))
            return null;

        return m_RarityDatas[key];
    }
    public SkillDesc getSkillDesc(int skillId){
        if(!m_SkillDesc.ContainsKey(skillId)){
            return null;
        }
        return m_SkillDesc[skillId];
    }

    /// <summary>
    /// When the exact level is missing, falls back to the sprite's highest-level row in m_MaxDatas.
    /// For example, key (7, 9) with only levels 1 to 3 loaded returns the level 3 row. An unknown
    /// sprite id throws KeyNotFoundException.
    /// </summary>
    public TInfo getPetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
            return m_MaxDatas[key.spriteid];

        return m_Datas[key];
    }

    /// <summary>
    /// The index argument is a job typeID within the rank, not a position in a list; a missing rank
    /// or a missing typeID gives null.
    /// </summary>
    public WorkInfo getPetWork(int rank, int index)
    {
        if (!m_workDatas.ContainsKey(rank))
            return null;
        if (!m_workDatas[rank].ContainsKey(index))
            return null;
        return m_workDatas[rank][index];
    }
    /// <summary>
    /// Reads the sections strictly in the order WriteSpritePet writes them, because the format has
    /// no section markers: each section is a count followed by that many fixed-layout rows. Only
    /// m_Datas is cleared here; the other dictionaries and the running maxima keep what they
    /// already held.
    /// </summary>
    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility data = new XmlDataUtility();
        System.IO.BinaryReader stream = data.BeginReaderBinary(GetBinPath());
		// Without a binary file the method returns before reading anything, so on the first load
		// the tables stay empty.
		if (stream == null) {
			return;
		}
        int count = 0;
        count = stream.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadPetData(stream, ref row);
            // The first row for a key wins; a later duplicate is not stored and is not considered
            // for m_MaxDatas.
            if (!m_Datas.ContainsKey(row.key))
            {
                m_Datas.Add(row.key, row);
                // Keeps the highest level per sprite: rows (5,1), (5,3), (5,2) leave the (5,3)
                // row. A row with an equal level does not replace the stored row.
                if(m_MaxDatas.ContainsKey(row.key.spriteid)){
                    if(row.key.level > m_MaxDatas[row.key.spriteid].key.level)
                    {
                        m_MaxDatas[row.key.spriteid] = row;
                    }
                }
                else
                {
                    Util.TryAddValue<int, TInfo>(m_MaxDatas, row.key.spriteid, row);
                }
            }
            // Runs for every row, including the duplicates skipped above.
            if(!m_MaxSpriteDatas.ContainsKey(row.key.spriteid))
                m_MaxSpriteDatas.Add(row.key.spriteid, row);
            if(row.key.level > m_MaxSpriteDatas[row.key.spriteid].key.level)
            {
                m_MaxSpriteDatas[row.key.spriteid] = row;
            }
        }

        count = stream.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            RarityInfo row = new RarityInfo();
            ReadRarityData(stream, ref row);
            // A duplicate rarity id keeps the first row and does not affect m_MaxRarity or the
            // rank names.
            if (!m_RarityDatas.ContainsKey(row.rarityid))
            {
                m_RarityDatas.Add(row.rarityid, row);
                if (row.rarityid > m_MaxRarity)
                    m_MaxRarity = row.rarityid;

                // Only the first rank name for each rank is kept, so later rarity rows of the same
                // rank cannot rename it.
                if (!m_RankRarityDatas.ContainsKey(row.rank))
                {
                    Util.TryAddValue<int, string>(m_RankRarityDatas, row.rank, row.rankname);
                }
            }
        }
        //成长进度表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            // Each row is an item id followed by its addition value.
            uint mode = stream.ReadUInt32();
            int addvalue = stream.ReadInt32();
            Util.TryAddValue<uint, int>(m_growthDatas, mode, addvalue);
        }
        //体力进度表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            // The pair holds (addition, maxGrowthLevel) as written by WriteSpritePet.
            uint mode = stream.ReadUInt32();
            int addvalue = stream.ReadInt32();
            int optvalue = stream.ReadInt32();
            KeyValuePair<int, int> value = new KeyValuePair<int, int>(addvalue, optvalue);
            Util.TryAddValue<uint, KeyValuePair<int, int>>(m_physicalDatas, mode, value);
        }

        //心情进度表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            uint mode = stream.ReadUInt32();
            int addvalue = stream.ReadInt32();
            int optvalue = stream.ReadInt32();
            KeyValuePair<int, int> value = new KeyValuePair<int, int>(addvalue, optvalue);
            Util.TryAddValue<uint, KeyValuePair<int, int>>(m_moodDatas, mode, value);
        }
        //工作表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            WorkInfo row = new WorkInfo();
            ReadWorkData(stream, ref row);
            // Rows are grouped by rank first, and the inner dictionary is created on the first row
            // of each rank.
            if(m_workDatas.ContainsKey(row.rank)){
                Util.TryAddValue<int, WorkInfo>(m_workDatas[row.rank], row.typeID, row);
            }
            else{
                Dictionary<int, WorkInfo> typeDatas = new Dictionary<int, WorkInfo>();
                Util.TryAddValue<int, WorkInfo>(typeDatas, row.typeID, row);
                Util.TryAddValue<int, Dictionary<int, WorkInfo>>(m_workDatas, row.rank, typeDatas);

            }
        }
        //精灵属性
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            PetProperty row = new PetProperty();
            ReadPetProperty(stream, ref row);
            // A repeated petType is skipped, so the first row is kept.
            if(!m_PetTrigers.ContainsKey(row.petType)){
                Util.TryAddValue<int, PetProperty>(m_PetTrigers, row.petType, row);
            }
        }
        //技能描述表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            // Each row is a skill type, a times limit and a localized description, in that order.
            int skillType = stream.ReadInt32();
            SkillDesc row = new SkillDesc();
            row.timesLimit = stream.ReadInt32();
            row.desc = stream.ReadString();
            Util.TryAddValue<int, SkillDesc>(m_SkillDesc, skillType, row);
        }
        //技能触发表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            // The rank slot holds the rarity attribute written by WriteSpritePet; the inner
            // dictionary for a type is created on the first row of that type.
            int type = stream.ReadInt32();
            int rank = stream.ReadInt32();
            string op = stream.ReadString();
            if(!m_SkillData.ContainsKey(type)){
                Dictionary<int, string> rankdatas = new Dictionary<int, string>();
                Util.TryAddValue<int, Dictionary<int, string>>(m_SkillData, type, rankdatas);
            }
            Util.TryAddValue<int, string>(m_SkillData[type], rank, op);
        }
        //成长度转化表
        count = stream.ReadInt32();
        for(int i = 0; i < count; ++i){
            // The two maxima are tracked separately: rows (1,100), (2,250), (3,200) give
            // maxFeedLevel 3 and maxFeedValue 250, not the value at the top level.
            int level = stream.ReadInt32();
            int maxValue = stream.ReadInt32();
            Util.TryAddValue<int, int>(m_GrowthProperty, level, maxValue);
            if(level > this.m_MaxFeedLevel)
                m_MaxFeedLevel = level;
            if(maxValue > this.m_MaxFeedValue)
                m_MaxFeedValue = maxValue;
        }
        data.End();
    }

    /// <summary>
    /// The field order here defines the avatar row layout and must match the avatar loop in
    /// WriteSpritePet.
    /// </summary>
    public static void ReadPetData(BinaryReader br, ref TInfo row)
    {

        row.key.spriteid = br.ReadInt32();
        row.key.level = br.ReadInt32();
        row.icon = br.ReadString();
        row.sprite = br.ReadString();
        row.animation = br.ReadString();
        row.scale = br.ReadSingle();
    }

    /// <summary>
    /// The layout must match the rarity loop in WriteSpritePet, field for field.
    /// </summary>
    public static void ReadRarityData(BinaryReader br, ref RarityInfo row)
    {
        row.rarityid = br.ReadInt32();
        row.rank = br.ReadInt32();
        row.rankname = br.ReadString();
        row.name = br.ReadString();
        row.condVal = br.ReadInt32();
        row.propItemID = br.ReadUInt32();
        row.consumeChip = br.ReadInt32();
        row.probabilityType = br.ReadString();
        row.probabilityVal = br.ReadInt32();
        row.color = br.ReadUInt32();
        row.effectcolor = br.ReadUInt32();
    }
    /// <summary>
    /// petType is read as an int although WriteSpritePet writes it as a uint; both take four bytes,
    /// so the layout stays aligned, and values above int.MaxValue come back negative.
    /// </summary>
    public static void ReadPetProperty(BinaryReader br, ref PetProperty row){
        row.petType = br.ReadInt32();
        row.option = br.ReadInt32();
        row.rideItem = br.ReadInt32();
        row.rideLevel = br.ReadInt32();
        row.rideRarity = br.ReadInt32();
        row.medalItem = br.ReadInt32();
        row.medalLevel = br.ReadInt32();
        row.medalRarity = br.ReadInt32();
        row.dayJobTimes = br.ReadInt32();
        row.dayJobCDTime = br.ReadInt32();
        row.carryLevel = br.ReadInt32();
        row.carryRarity = br.ReadInt32();
        row.skillType = br.ReadInt32();
        row.profession = br.ReadString();
        row.rotationY = br.ReadInt32();
    }

    /// <summary>
    /// The award is stored as raw text and parsed here, not in the writer.
    /// </summary>
    public static void ReadWorkData(BinaryReader br, ref WorkInfo row)
    {
        row.typeID = br.ReadInt32();
        row.rank = br.ReadInt32();
        row.name = br.ReadString();
        row.levelRequire = br.ReadInt32();
        row.raraityRequire = br.ReadInt32();
        row.award = SpritePetTable.getworkaward(br.ReadString());
        row.moodRequire = br.ReadInt32();
        row.consumeMood = br.ReadInt32();
        row.consumePhysical = br.ReadInt32();
    }
    /// <summary>
    /// Splits text such as "1001-5" on '-' into (1001, 5); text without a '-' or with non-numeric
    /// parts throws, which stops ReadBinary part way through.
    /// </summary>
    static KeyValuePair<uint, int> getworkaward(string gain){
        string[] param = gain.Split('-');
        KeyValuePair<uint, int> value = new KeyValuePair<uint, int>(uint.Parse(param[0]), int.Parse(param[1]));
        return value;
    }
    /// <summary>
    /// Writes the pet table, then passes the same root and file to the egg and composite writers.
    /// </summary>
    public static void WriteBinary(string strRoot, string strFile)
    {
        WriteSpritePet(strRoot, strFile);
        PetEggTable.WriteSpriteEgg(strRoot, strFile);
        PetCompositeTable.WriteComposite(strRoot, strFile);
    }

    /// <summary>
    /// Builds petConfig.bin from the XML under /root, writing each section as a count and then its
    /// rows; the section order and the field types must mirror ReadBinary. If a section node is
    /// missing, SelectSingleNode returns null and the next line throws.
    /// </summary>
    public static void WriteSpritePet(string strRoot, string strFile)
    {
        XmlDataUtility data = new XmlDataUtility();
        XmlDocument doc = data.BeginWriteBinary(strRoot, strFile, "Table/petConfig");
        XmlNode avatarNode = doc.SelectSingleNode("/root/spriteAvatar");
        XmlNodeList avatarNodelist = avatarNode.ChildNodes;
        // ChildNodes.Count counts every child node, and the foreach casts each child to
        // XmlElement, so a section must contain only element children for the count and the rows
        // to agree.
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            int key = int.Parse(element.GetAttribute("SpriteId"));
            data.bw.Write(key);
            int level = int.Parse(element.GetAttribute("Level"));
            data.bw.Write(level);
            string icon = element.GetAttribute("icon");
            data.bw.Write(icon);
            string sprite = element.GetAttribute("Sprite");
            data.bw.Write(sprite);
            string animation = element.GetAttribute("animation");
            data.bw.Write(animation);
            float scale = float.Parse(element.GetAttribute("scale"));
            data.bw.Write(scale);
        }
        avatarNode = doc.SelectSingleNode("/root/rarity");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            int rarityid = int.Parse(element.GetAttribute("rarityID"));
            data.bw.Write(rarityid);
            int rank = int.Parse(element.GetAttribute("rank"));
            data.bw.Write(rank);
            // Display text goes through LocalizationReader before writing, so the binary holds the
            // resolved strings rather than their keys.
            string rankname = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("rankName"));
            data.bw.Write(rankname);
            string name = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("name"));
            data.bw.Write(name);
            int condVal = int.Parse(element.GetAttribute("condVal"));
            data.bw.Write(condVal);
            // An empty propItemID is stored as 0; probabilityVal below follows the same rule.
            uint propitemid = 0;
            if(!element.GetAttribute("propItemID").Equals(string.Empty)){
                propitemid = uint.Parse(element.GetAttribute("propItemID"));
            }
            data.bw.Write(propitemid);
            int chips = int.Parse(element.GetAttribute("consumeChip"));
            data.bw.Write(chips);
            string probabilityType = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("probabilityType"));
            data.bw.Write(probabilityType);
            int probabilityVal = 0;
            if(!element.GetAttribute("probabilityVal").Equals(string.Empty)){
                probabilityVal = int.Parse(element.GetAttribute("probabilityVal"));
            }
            data.bw.Write(probabilityVal);
            // Colors are parsed as hexadecimal; for example, "FF8000" becomes 16744448.
            uint color = Convert.ToUInt32(element.GetAttribute("color"), 16);
            data.bw.Write(color);
            uint effectcolor = Convert.ToUInt32(element.GetAttribute("effectColor"), 16);
            data.bw.Write(effectcolor);
        }
        avatarNode = doc.SelectSingleNode("/root/growthFeed");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            uint itemId = uint.Parse(element.GetAttribute("itemId"));
            data.bw.Write(itemId);
            int addtion = int.Parse(element.GetAttribute("addtion"));
            data.bw.Write(addtion);
        }
        avatarNode = doc.SelectSingleNode("/root/physicalFeed");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            uint itemId = uint.Parse(element.GetAttribute("itemId"));
            data.bw.Write(itemId);
            int addtion = int.Parse(element.GetAttribute("addtion"));
            data.bw.Write(addtion);
            // The second value is maxGrowthLevel, which ReadBinary stores as the second element of
            // the pair.
            int maxLevel = int.Parse(element.GetAttribute("maxGrowthLevel"));
            data.bw.Write(maxLevel);
        }
        avatarNode = doc.SelectSingleNode("/root/moodFeed");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            uint itemId = uint.Parse(element.GetAttribute("itemId"));
            data.bw.Write(itemId);
            int addtion = int.Parse(element.GetAttribute("addtion"));
            data.bw.Write(addtion);
            int maxLevel = int.Parse(element.GetAttribute("maxGrowthLevel"));
            data.bw.Write(maxLevel);
        }
        //工作表
        avatarNode = doc.SelectSingleNode("/root/jobList");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            int typeId = int.Parse(element.GetAttribute("typeId"));
            data.bw.Write(typeId);
            int rank = int.Parse(element.GetAttribute("rank"));
            data.bw.Write(rank);
            string name = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("name"));
            data.bw.Write(name);
            int levelRequire = int.Parse(element.GetAttribute("levelRequire"));
            data.bw.Write(levelRequire);
            int rarityRequire = int.Parse(element.GetAttribute("rarityRequire"));
            data.bw.Write(rarityRequire);
            // Stored unparsed; ReadWorkData splits it into an item id and a count.
            string gain = element.GetAttribute("gain");
            data.bw.Write(gain);
            int moodRequire = int.Parse(element.GetAttribute("moodRequire"));
            data.bw.Write(moodRequire);
            int consumeMood = int.Parse(element.GetAttribute("consumeMood"));
            data.bw.Write(consumeMood);
            int consumePhysical = int.Parse(element.GetAttribute("consumePhysical"));
            data.bw.Write(consumePhysical);
        }

        //精灵属性表
        avatarNode = doc.SelectSingleNode("/root/spritePet");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            // The value must stay four bytes wide to match the int that ReadPetProperty reads.
            uint petType = uint.Parse(element.GetAttribute("petType"));
            data.bw.Write(petType);
            int option = int.Parse(element.GetAttribute("option"));
            data.bw.Write(option);
            int rideItem = int.Parse(element.GetAttribute("RideItem"));
            data.bw.Write(rideItem);
            int rideLevel = int.Parse(element.GetAttribute("RideLevel"));
            data.bw.Write(rideLevel);
            int rideRarity = int.Parse(element.GetAttribute("ride_rarity"));
            data.bw.Write(rideRarity);
            int medalItem = int.Parse(element.GetAttribute("MedalItem"));
            data.bw.Write(medalItem);
            int medalLevel = int.Parse(element.GetAttribute("MedalLevel"));
            data.bw.Write(medalLevel);
            int medalRarity = int.Parse(element.GetAttribute("medal_rarity"));
            data.bw.Write(medalRarity);
            int dayJobTimes = int.Parse(element.GetAttribute("dayJobTimes"));
            data.bw.Write(dayJobTimes);
            int dayJobCDTime = int.Parse(element.GetAttribute("dayJobCDTime"));
            data.bw.Write(dayJobCDTime);
            int carryLevel = int.Parse(element.GetAttribute("carry_level"));
            data.bw.Write(carryLevel);
            int carryRarity = int.Parse(element.GetAttribute("carry_rarity"));
            data.bw.Write(carryRarity);
            int skillType = int.Parse(element.GetAttribute("skillType"));
            data.bw.Write(skillType);
            string profession = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("profession"));
            data.bw.Write(profession);
            int rotationY = int.Parse(element.GetAttribute("rotationY"));
            data.bw.Write(rotationY);
        }
        //技能描述表
        avatarNode = doc.SelectSingleNode("/root/skill");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            int skillType = int.Parse(element.GetAttribute("skillTypeId"));
            data.bw.Write(skillType);
            int timesLimit = int.Parse(element.GetAttribute("times_limit"));
            data.bw.Write(timesLimit);
            string desc = Singleton<LocalizationReader>.instance.GetItem(element.GetAttribute("desc"));
            data.bw.Write(desc);
        }
        //技能触发表
        avatarNode = doc.SelectSingleNode("/root/triggerSkill");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            int skillType = int.Parse(element.GetAttribute("skillTypeId"));
            data.bw.Write(skillType);
            int rarity = int.Parse(element.GetAttribute("rarity"));
            data.bw.Write(rarity);
            // The option text is written as it is, without localization.
            string op = element.GetAttribute("option");
            data.bw.Write(op);
        }
        //成长转化表
        avatarNode = doc.SelectSingleNode("/root/growthUpgrade");
        avatarNodelist = avatarNode.ChildNodes;
        data.bw.Write(avatarNodelist.Count);
        foreach (XmlElement element in avatarNodelist)
        {
            // Each row is a level and its MaxGrowth value; on load these fill m_GrowthProperty and
            // the feed maxima.
            int curLevel = int.Parse(element.GetAttribute("curLevel"));
            data.bw.Write(curLevel);
            int maxValue = int.Parse(element.GetAttribute("MaxGrowth"));
            data.bw.Write(maxValue);
        }
        data.End();
    }
}


/// <summary>
/// Singleton table of stage rows keyed by stage id, plus the ids of the stages that are open.
/// </summary>
public class StageInfoReader : Singleton<StageInfoReader>, TableInterface
{
    /// <summary>
    /// One stage row; the field defaults apply only to rows that ReadItem has not filled.
    /// </summary>
    public class TInfo
    {
        public int key;
        public string name = String.Empty;
        public int openState = 0;
        public string openCondition = String.Empty;
        public int needLevel = 0;
    }

    private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
    /// <summary>
    /// Ids of the stages that have a name and a nonzero openState; InitStages rebuilds it.
    /// </summary>
    private List<int> m_ListStageIds  = new List<int>();

    /// <summary>
    /// Reads before registering, so the open-stage list is ready by the time the instance is
    /// registered.
    /// </summary>
    public StageInfoReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return "Table/stageinfo.bin";
    }

    public Dictionary<int, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }

    /// <summary>
    /// Returns the live list, so changes made by callers persist until the next InitStages.
    /// </summary>
    public List<int> listStageIds { get { return m_ListStageIds; } }

    /// <summary>
    /// Returns null for an unknown stage id.
    /// </summary>
    public TInfo GetItem(int key)
    {
        if (!m_Datas.ContainsKey(key))
            return null;

        return m_Datas[key];
    }

    public void ReadBinary()
    {
        m_Datas.Clear();
        XmlDataUtility data = new XmlDataUtility();
        BinaryReader stream = data.BeginReaderBinary(GetBinPath());
        // Without a binary file, InitStages still runs and rebuilds the open list from whatever
        // m_Datas holds, which is nothing after the Clear above.
        if (stream == null)
        {
            InitStages();
            return;
        }
        int count = 0;
        count = stream.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TInfo row = new TInfo();
            ReadItem(stream, ref row);
            // Dictionary.Add throws on a repeated stage id, so the stage ids in the binary must be
            // unique.
            m_Datas.Add(row.key, row);
        }
        InitStages();
        data.End();
    }

    /// <summary>
    /// Filters m_Datas into m_ListStageIds; the list follows the dictionary's enumeration order,
    /// which is not a sort by id.
    /// </summary>
    private void InitStages()
    {
        m_ListStageIds.Clear();
        foreach (KeyValuePair<int, TInfo> pair in m_Datas)
        {
            if (pair.Value.name == null || pair.Value.openState == 0) continue;
            m_ListStageIds.Add(pair.Key);
        }
    }
    
    /// <summary>
    /// The layout must match the per-element write order in WriteBinary below.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        row.key = br.ReadInt32();
        row.name = br.ReadString();
        row.openState = br.ReadInt32();
        row.openCondition = br.ReadString();
        row.needLevel = br.ReadInt32();
    }

    /// <summary>
    /// Builds stageinfo.bin from a RECORDS root, localizing the name and the open condition before
    /// writing them.
    /// </summary>
    public static void WriteBinary(string strRoot,string strFile)
    {
        XmlDataUtility data = new XmlDataUtility();
        XmlDocument doc = data.BeginWriteBinary(strRoot, strFile, true);
        XmlNode node = doc.SelectSingleNode("RECORDS");
        XmlNodeList nodelist = node.ChildNodes;
        data.bw.Write(nodelist.Count);
        foreach (XmlElement element in nodelist)
        {
            data.bw.Write(int.Parse(element.GetAttribute("stage")));
            string name = element.GetAttribute("name");
            string name_trancate = Singleton<LocalizationReader>.instance.GetItem(name);
            data.bw.Write(name_trancate);
            data.bw.Write(int.Parse(element.GetAttribute("open")));
            string condition = element.GetAttribute("opencondition");
            condition = Singleton<LocalizationReader>.instance.GetItem(condition);
            // BinaryWriter.Write(string) throws on null, so a null or empty condition is written
            // as an empty string.
            data.bw.Write( string.IsNullOrEmpty(condition) ? string.Empty : condition );
            data.bw.Write(int.Parse(element.GetAttribute("needlevel")));
        }
        data.End();
    }
}
