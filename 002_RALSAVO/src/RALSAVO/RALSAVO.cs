/*
 * Maps four protocol buffer messages (SpriteProperty, FeedStatus, ConsumeInFeed and
 * RarityStatistics) onto C# classes that protobuf-net reads and writes by field tag. Most scalar
 * fields use the same pattern: a nullable backing field records whether the value is present, a
 * public property hides the null behind a default value, a Specified flag exposes presence, and
 * private ShouldSerialize and Reset methods let serializers and designers find that flag by name.
 * FeedStatus and ConsumeInFeed both carry a SpriteFeedWay field, and ConsumeInFeed nests an
 * ItemBase message. The classes keep no shared state and need no call order beyond constructing an
 * instance and then setting properties.
 */
namespace RALSAVO
{
  /// <summary>
  /// The contract Name is the message name protobuf-net reports for this type, and the eighteen
  /// optional members are identified on the wire only by tags 1 to 18, so renaming a C# property is
  /// harmless while renumbering a tag breaks compatibility with data already encoded.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpriteProperty")]
  public class SpriteProperty : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a parameterless constructor to create the object before it fills fields
    /// from the stream. Every backing field starts null, so a freshly built message serializes no
    /// fields at all.
    /// </summary>
    public SpriteProperty() {}
    
    /// <summary>
    /// Null means the field is absent from the message, which differs from a present value of 0.
    /// </summary>
    private long? _roleID;
    /// <summary>
    /// TwosComplement writes the long as a plain varint. Small positive ids stay short, but any
    /// negative value always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      // An absent field reads as 0, so this getter alone cannot tell "never set" apart from "set
      // to 0"; roleIDSpecified can.
      get { return _roleID ?? default(long); }
      // Any assignment marks the field present, including 0. For example, roleID = 0 makes
      // roleIDSpecified true, and tag 1 is then written with value 0.
      set { _roleID = value; }
    }
    /// <summary>
    /// These attributes keep the presence flag out of XmlSerializer output and out of property
    /// grids, so only the value property shows there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
      // The setter acts only when the requested state differs from the current one. Setting true
      // while null stores this.roleID, which is 0 at that moment, so the field becomes present
      // with value 0. Setting false while present stores null. Setting true while already present
      // keeps the existing value unchanged.
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    /// <summary>
    /// Serializers look up ShouldSerialize plus the member name by reflection, so this method stays
    /// private and its name must match the property exactly, or the presence check is silently
    /// lost.
    /// </summary>
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    /// <summary>
    /// Reset plus the member name is the component-model convention for restoring a default. Here
    /// it makes the field absent again rather than setting it to 0.
    /// </summary>
    private void ResetroleID() { roleIDSpecified = false; }
    
    /// <summary>
    /// The value is unsigned, but TwosComplement still encodes it as a varint. Values above
    /// long.MaxValue are accepted and take up to ten bytes.
    /// </summary>
    private ulong? _uuid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong uuid
    {
      get { return _uuid ?? default(ulong); }
      set { _uuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uuidSpecified
    {
      get { return _uuid != null; }
      set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (ulong?)null; }
    }
    private bool ShouldSerializeuuid() { return uuidSpecified; }
    private void Resetuuid() { uuidSpecified = false; }
    
    /// <summary>
    /// Like the other int fields, a negative spriteId costs ten bytes on the wire because of the
    /// TwosComplement format.
    /// </summary>
    private int? _spriteId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spriteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spriteId
    {
      get { return _spriteId ?? default(int); }
      set { _spriteId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spriteIdSpecified
    {
      get { return _spriteId != null; }
      set { if (value == (_spriteId == null)) _spriteId = value ? this.spriteId : (int?)null; }
    }
    private bool ShouldSerializespriteId() { return spriteIdSpecified; }
    private void ResetspriteId() { spriteIdSpecified = false; }
    
    /// <summary>
    /// For strings, null marks absence. Reference types need no Nullable wrapper to carry that
    /// state.
    /// </summary>
    private string _nickName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nickName
    {
      // An absent name reads as an empty string, so callers comparing against "" cannot tell
      // whether the field was sent. nickNameSpecified is the only way to check.
      get { return _nickName ?? string.Empty; }
      set { _nickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nickNameSpecified
    {
      get { return _nickName != null; }
      // Setting true on a null name stores string.Empty, which makes the field present and
      // serializes it as a zero-length string rather than omitting it.
      set { if (value == (_nickName == null)) _nickName = value ? this.nickName : (string)null; }
    }
    private bool ShouldSerializenickName() { return nickNameSpecified; }
    private void ResetnickName() { nickNameSpecified = false; }
    
    private int? _birthday;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int birthday
    {
      get { return _birthday ?? default(int); }
      set { _birthday = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool birthdaySpecified
    {
      get { return _birthday != null; }
      set { if (value == (_birthday == null)) _birthday = value ? this.birthday : (int?)null; }
    }
    private bool ShouldSerializebirthday() { return birthdaySpecified; }
    private void Resetbirthday() { birthdaySpecified = false; }
    
    private int? _rarity;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rarity
    {
      get { return _rarity ?? default(int); }
      set { _rarity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool raritySpecified
    {
      get { return _rarity != null; }
      set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (int?)null; }
    }
    private bool ShouldSerializerarity() { return raritySpecified; }
    private void Resetrarity() { raritySpecified = false; }
    
    private int? _level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
    
    private int? _growth;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"growth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int growth
    {
      get { return _growth ?? default(int); }
      set { _growth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool growthSpecified
    {
      get { return _growth != null; }
      set { if (value == (_growth == null)) _growth = value ? this.growth : (int?)null; }
    }
    private bool ShouldSerializegrowth() { return growthSpecified; }
    private void Resetgrowth() { growthSpecified = false; }
    
    /// <summary>
    /// Nothing in this class ties physical to curMaxPhysical, growth to curMaxGrowth, or mood to
    /// curMaxMood. Any range or ceiling check has to happen in the code that fills the message.
    /// </summary>
    private int? _physical;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"physical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int physical
    {
      get { return _physical ?? default(int); }
      set { _physical = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool physicalSpecified
    {
      get { return _physical != null; }
      set { if (value == (_physical == null)) _physical = value ? this.physical : (int?)null; }
    }
    private bool ShouldSerializephysical() { return physicalSpecified; }
    private void Resetphysical() { physicalSpecified = false; }
    
    private int? _mood;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mood
    {
      get { return _mood ?? default(int); }
      set { _mood = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool moodSpecified
    {
      get { return _mood != null; }
      set { if (value == (_mood == null)) _mood = value ? this.mood : (int?)null; }
    }
    private bool ShouldSerializemood() { return moodSpecified; }
    private void Resetmood() { moodSpecified = false; }
    
    /// <summary>
    /// The nullable bool has three states: absent, false and true. A false value that was
    /// explicitly set is still written, while an absent one is not.
    /// </summary>
    private bool? _isCarried;
    /// <summary>
    /// The Default format encodes bool as a varint holding 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isCarried", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isCarried
    {
      // An absent flag reads as false. Use isCarriedSpecified where "not sent" must differ from
      // "false".
      get { return _isCarried ?? default(bool); }
      set { _isCarried = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isCarriedSpecified
    {
      get { return _isCarried != null; }
      set { if (value == (_isCarried == null)) _isCarried = value ? this.isCarried : (bool?)null; }
    }
    private bool ShouldSerializeisCarried() { return isCarriedSpecified; }
    private void ResetisCarried() { isCarriedSpecified = false; }
    
    private bool? _isOpenMedalStatus;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isOpenMedalStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOpenMedalStatus
    {
      get { return _isOpenMedalStatus ?? default(bool); }
      set { _isOpenMedalStatus = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isOpenMedalStatusSpecified
    {
      get { return _isOpenMedalStatus != null; }
      set { if (value == (_isOpenMedalStatus == null)) _isOpenMedalStatus = value ? this.isOpenMedalStatus : (bool?)null; }
    }
    private bool ShouldSerializeisOpenMedalStatus() { return isOpenMedalStatusSpecified; }
    private void ResetisOpenMedalStatus() { isOpenMedalStatusSpecified = false; }
    
    private bool? _isOpenHorseStatus;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isOpenHorseStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOpenHorseStatus
    {
      get { return _isOpenHorseStatus ?? default(bool); }
      set { _isOpenHorseStatus = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isOpenHorseStatusSpecified
    {
      get { return _isOpenHorseStatus != null; }
      set { if (value == (_isOpenHorseStatus == null)) _isOpenHorseStatus = value ? this.isOpenHorseStatus : (bool?)null; }
    }
    private bool ShouldSerializeisOpenHorseStatus() { return isOpenHorseStatusSpecified; }
    private void ResetisOpenHorseStatus() { isOpenHorseStatusSpecified = false; }
    
    /// <summary>
    /// hostTitle follows the same rule as nickName: null means absent, the getter returns an empty
    /// string, and hostTitleSpecified tells the two cases apart.
    /// </summary>
    private string _hostTitle;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hostTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hostTitle
    {
      get { return _hostTitle ?? string.Empty; }
      set { _hostTitle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hostTitleSpecified
    {
      get { return _hostTitle != null; }
      set { if (value == (_hostTitle == null)) _hostTitle = value ? this.hostTitle : (string)null; }
    }
    private bool ShouldSerializehostTitle() { return hostTitleSpecified; }
    private void ResethostTitle() { hostTitleSpecified = false; }
    
    private int? _starLevel;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starLevel
    {
      get { return _starLevel ?? default(int); }
      set { _starLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starLevelSpecified
    {
      get { return _starLevel != null; }
      set { if (value == (_starLevel == null)) _starLevel = value ? this.starLevel : (int?)null; }
    }
    private bool ShouldSerializestarLevel() { return starLevelSpecified; }
    private void ResetstarLevel() { starLevelSpecified = false; }
    
    /// <summary>
    /// The curMax fields use tags 16 to 18 after starLevel at tag 15. A new field must take an
    /// unused tag number, not reuse one of these.
    /// </summary>
    private int? _curMaxGrowth;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"curMaxGrowth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curMaxGrowth
    {
      get { return _curMaxGrowth ?? default(int); }
      set { _curMaxGrowth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool curMaxGrowthSpecified
    {
      get { return _curMaxGrowth != null; }
      set { if (value == (_curMaxGrowth == null)) _curMaxGrowth = value ? this.curMaxGrowth : (int?)null; }
    }
    private bool ShouldSerializecurMaxGrowth() { return curMaxGrowthSpecified; }
    private void ResetcurMaxGrowth() { curMaxGrowthSpecified = false; }
    
    private int? _curMaxPhysical;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"curMaxPhysical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curMaxPhysical
    {
      get { return _curMaxPhysical ?? default(int); }
      set { _curMaxPhysical = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool curMaxPhysicalSpecified
    {
      get { return _curMaxPhysical != null; }
      set { if (value == (_curMaxPhysical == null)) _curMaxPhysical = value ? this.curMaxPhysical : (int?)null; }
    }
    private bool ShouldSerializecurMaxPhysical() { return curMaxPhysicalSpecified; }
    private void ResetcurMaxPhysical() { curMaxPhysicalSpecified = false; }
    
    private int? _curMaxMood;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"curMaxMood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curMaxMood
    {
      get { return _curMaxMood ?? default(int); }
      set { _curMaxMood = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool curMaxMoodSpecified
    {
      get { return _curMaxMood != null; }
      set { if (value == (_curMaxMood == null)) _curMaxMood = value ? this.curMaxMood : (int?)null; }
    }
    private bool ShouldSerializecurMaxMood() { return curMaxMoodSpecified; }
    private void ResetcurMaxMood() { curMaxMoodSpecified = false; }
    
    /// <summary>
    /// protobuf-net keeps the extension store here. It can hold fields whose tags this class does
    /// not declare, so data read from a stream can be written back out with them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so the method is reachable only through
    /// IExtensible. Passing createIfMissing as false avoids allocating a store when none exists
    /// yet.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// FeedStatus has seven optional members on tags 1 to 7. It uses the same presence pattern as
  /// SpriteProperty, and its fields are numbered independently of that class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FeedStatus")]
  public class FeedStatus : global::ProtoBuf.IExtensible
  {
    public FeedStatus() {}
    
    /// <summary>
    /// The source and destination role ids are separate longs. Nothing here compares them or
    /// requires them to differ.
    /// </summary>
    private long? _srcRoleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"srcRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long srcRoleId
    {
      get { return _srcRoleId ?? default(long); }
      set { _srcRoleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool srcRoleIdSpecified
    {
      get { return _srcRoleId != null; }
      set { if (value == (_srcRoleId == null)) _srcRoleId = value ? this.srcRoleId : (long?)null; }
    }
    private bool ShouldSerializesrcRoleId() { return srcRoleIdSpecified; }
    private void ResetsrcRoleId() { srcRoleIdSpecified = false; }
    
    private long? _dstRoleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dstRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long dstRoleId
    {
      get { return _dstRoleId ?? default(long); }
      set { _dstRoleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dstRoleIdSpecified
    {
      get { return _dstRoleId != null; }
      set { if (value == (_dstRoleId == null)) _dstRoleId = value ? this.dstRoleId : (long?)null; }
    }
    private bool ShouldSerializedstRoleId() { return dstRoleIdSpecified; }
    private void ResetdstRoleId() { dstRoleIdSpecified = false; }
    
    /// <summary>
    /// This uuid has tag 3, while the uuid field in SpriteProperty has tag 2. Tags are per message,
    /// so the two never clash.
    /// </summary>
    private ulong? _uuid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong uuid
    {
      get { return _uuid ?? default(ulong); }
      set { _uuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uuidSpecified
    {
      get { return _uuid != null; }
      set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (ulong?)null; }
    }
    private bool ShouldSerializeuuid() { return uuidSpecified; }
    private void Resetuuid() { uuidSpecified = false; }
    
    /// <summary>
    /// The nullable enum lets the message tell an absent feed type apart from a feed type that was
    /// explicitly sent.
    /// </summary>
    private SpriteFeedWay? _feedType;
    /// <summary>
    /// The enum is written as the varint of its underlying number. Changing the numeric values in
    /// SpriteFeedWay changes what existing encoded data means.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feedType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SpriteFeedWay feedType
    {
      // An absent feed type reads as enmSpriteStrongWayNull rather than as the enum's zero value,
      // so that member is what callers see whenever tag 4 was not sent.
      get { return _feedType ?? SpriteFeedWay.enmSpriteStrongWayNull; }
      set { _feedType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool feedTypeSpecified
    {
      get { return _feedType != null; }
      // Setting this to true on an absent field stores enmSpriteStrongWayNull explicitly, which
      // makes tag 4 present and written with that member's number.
      set { if (value == (_feedType == null)) _feedType = value ? this.feedType : (SpriteFeedWay?)null; }
    }
    private bool ShouldSerializefeedType() { return feedTypeSpecified; }
    private void ResetfeedType() { feedTypeSpecified = false; }
    
    /// <summary>
    /// nextFeedTime is a plain int with no unit or clock logic here. Interpreting it is left to the
    /// callers.
    /// </summary>
    private int? _nextFeedTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nextFeedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nextFeedTime
    {
      get { return _nextFeedTime ?? default(int); }
      set { _nextFeedTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nextFeedTimeSpecified
    {
      get { return _nextFeedTime != null; }
      set { if (value == (_nextFeedTime == null)) _nextFeedTime = value ? this.nextFeedTime : (int?)null; }
    }
    private bool ShouldSerializenextFeedTime() { return nextFeedTimeSpecified; }
    private void ResetnextFeedTime() { nextFeedTimeSpecified = false; }
    
    /// <summary>
    /// Here the proto names start with a capital letter, and each property name matches its proto
    /// name, as elsewhere. The wire still identifies the field only by tag 6.
    /// </summary>
    private int? _FeedTimes;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FeedTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FeedTimes
    {
      get { return _FeedTimes ?? default(int); }
      set { _FeedTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FeedTimesSpecified
    {
      get { return _FeedTimes != null; }
      set { if (value == (_FeedTimes == null)) _FeedTimes = value ? this.FeedTimes : (int?)null; }
    }
    private bool ShouldSerializeFeedTimes() { return FeedTimesSpecified; }
    private void ResetFeedTimes() { FeedTimesSpecified = false; }
    
    /// <summary>
    /// Nothing in this class stops FeedTimes from exceeding MaxFeedTimesPerDay, and both read as 0
    /// when absent.
    /// </summary>
    private int? _MaxFeedTimesPerDay;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxFeedTimesPerDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxFeedTimesPerDay
    {
      get { return _MaxFeedTimesPerDay ?? default(int); }
      set { _MaxFeedTimesPerDay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxFeedTimesPerDaySpecified
    {
      get { return _MaxFeedTimesPerDay != null; }
      set { if (value == (_MaxFeedTimesPerDay == null)) _MaxFeedTimesPerDay = value ? this.MaxFeedTimesPerDay : (int?)null; }
    }
    private bool ShouldSerializeMaxFeedTimesPerDay() { return MaxFeedTimesPerDaySpecified; }
    private void ResetMaxFeedTimesPerDay() { MaxFeedTimesPerDaySpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// ConsumeInFeed pairs a feed type (tag 1) with one nested consumeItem message (tag 2).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeInFeed")]
  public class ConsumeInFeed : global::ProtoBuf.IExtensible
  {
    public ConsumeInFeed() {}
    
    /// <summary>
    /// The feed type uses the same default-and-presence rules as in FeedStatus. Unset, it reads as
    /// enmSpriteStrongWayNull.
    /// </summary>
    private SpriteFeedWay? _feedType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feedType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SpriteFeedWay feedType
    {
      get { return _feedType ?? SpriteFeedWay.enmSpriteStrongWayNull; }
      set { _feedType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool feedTypeSpecified
    {
      get { return _feedType != null; }
      set { if (value == (_feedType == null)) _feedType = value ? this.feedType : (SpriteFeedWay?)null; }
    }
    private bool ShouldSerializefeedType() { return feedTypeSpecified; }
    private void ResetfeedType() { feedTypeSpecified = false; }
    
    /// <summary>
    /// A nested message is a reference, so null alone marks absence. There is no Specified flag or
    /// ShouldSerialize method for this member.
    /// </summary>
    private ItemBase _consumeItem;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consumeItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemBase consumeItem
    {
      // Unlike the scalar getters, this one substitutes no default. An absent item comes back as
      // null, and callers must check for that before using it.
      get { return _consumeItem; }
      set { _consumeItem = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// RarityStatistics is a two-field message holding a rarity value on tag 1 and a number on tag 2.
  /// Nothing here checks either value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RarityStatistics")]
  public class RarityStatistics : global::ProtoBuf.IExtensible
  {
    public RarityStatistics() {}
    
    /// <summary>
    /// rarity here has tag 1, while rarity in SpriteProperty has tag 6. The two messages are
    /// encoded independently, so the numbers need not match.
    /// </summary>
    private int? _rarity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rarity
    {
      get { return _rarity ?? default(int); }
      set { _rarity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool raritySpecified
    {
      get { return _rarity != null; }
      set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (int?)null; }
    }
    private bool ShouldSerializerarity() { return raritySpecified; }
    private void Resetrarity() { raritySpecified = false; }
    
    /// <summary>
    /// An absent number reads as 0 and a count of 0 that was explicitly set also reads as 0. Only
    /// numberSpecified tells them apart.
    /// </summary>
    private int? _number;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int number
    {
      get { return _number ?? default(int); }
      set { _number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool numberSpecified
    {
      get { return _number != null; }
      // Turning numberSpecified on for an absent field stores 0 as present, so tag 2 is written
      // with value 0.
      set { if (value == (_number == null)) _number = value ? this.number : (int?)null; }
    }
    private bool ShouldSerializenumber() { return numberSpecified; }
    private void Resetnumber() { numberSpecified = false; }
    
    /// <summary>
    /// As in the other classes, this store is created only on demand through the IExtensible method
    /// below, and it stays null for messages that carry no undeclared fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
