/*
 * A protobuf-net message of optional guild-member fields, each stored in a nullable backing field
 * where null means the field is absent. Each public getter hides absence by returning a default
 * value. Where a field has a companion Specified property, that property reports and toggles
 * presence. The ShouldSerialize and Reset methods expose that flag by name, which protobuf-net
 * uses to skip absent fields when writing. Unknown fields read from the wire are kept in an
 * extension object, so they survive a read-then-write round trip.
 */
namespace RALSAVO
{
  /// <summary>
  /// The contract name given here is the message name protobuf-net uses, independent of the CLR
  /// class name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberInfo")]
  public class GuildMemberInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null backing field means absent; default(long?) is null, so these initializers behave the
    /// same as the bare declarations around them.
    /// </summary>
    private long? _roleID = default(long?);
    private uint? _guildID;
    private uint? _joinTime;
    private long? _currWealth = default(long?);
    private long? _weekWealth = default(long?);
    private long? _todayWealth = default(long?);
    private GuildPostType? _postIndex = default(GuildPostType?);
    private uint? _lastUpdateTime;
    private string _szGuildName = null;
    /// <summary>
    /// The nested message has no Specified pair, so its presence is simply whether this reference
    /// is non-null.
    /// </summary>
    private RoleGeneralInfo _genInfo = null;
    private int? _totalActive = default(int?);
    private int? _todayActive = default(int?);
    private int? _weekActive = default(int?);
    private int? _monthActive = default(int?);
    private int? _lastUpdateActiveTime;
    /// <summary>
    /// protobuf-net creates this lazily and fills it with any wire fields whose tags match no
    /// member here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Every field starts absent, so a new instance serializes to an empty message until properties
    /// are set.
    /// </summary>
    public GuildMemberInfo () {}

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      // An absent value reads as 0, indistinguishable from a stored 0 unless roleIDSpecified is
      // checked.
      get { return _roleID ?? default(long); }
        // Any assignment, including 0, marks the field present so it will be serialized.
        set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
        // The setter only acts when the requested state differs from the current one: turning it
        // on while absent stores the getter's default 0, turning it off clears to null, and
        // repeating the current state leaves a stored value such as 5 untouched.
        set { if(value == (_roleID == null))_roleID = value ? roleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net calls this before writing tag 1 and omits the field when it returns false.
    /// </summary>
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    /// <summary>
    /// Resetting clears the value back to absent rather than writing 0.
    /// </summary>
    private void ResetroleID() { roleIDSpecified = false; }

    /// <summary>
    /// The value is unsigned, so the varint holds its raw bits without any sign extension.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guildID
    {
      get { return _guildID ?? default(uint); }
        set { _guildID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildIDSpecified
    {
      get { return _guildID != null; }
        set { if(value == (_guildID == null))_guildID = value ? guildID : (uint?)null; }
    }
    private bool ShouldSerializeguildID() { return guildIDSpecified; }
    private void ResetguildID() { guildIDSpecified = false; }

    /// <summary>
    /// Same presence pattern as roleID: an unset join time reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"joinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint joinTime
    {
      get { return _joinTime ?? default(uint); }
        set { _joinTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool joinTimeSpecified
    {
      get { return _joinTime != null; }
        set { if(value == (_joinTime == null))_joinTime = value ? joinTime : (uint?)null; }
    }
    private bool ShouldSerializejoinTime() { return joinTimeSpecified; }
    private void ResetjoinTime() { joinTimeSpecified = false; }

    /// <summary>
    /// Wealth totals are signed 64-bit, so negative amounts are representable but expensive to
    /// encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long currWealth
    {
      get { return _currWealth ?? default(long); }
        set { _currWealth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool currWealthSpecified
    {
      get { return _currWealth != null; }
        set { if(value == (_currWealth == null))_currWealth = value ? currWealth : (long?)null; }
    }
    private bool ShouldSerializecurrWealth() { return currWealthSpecified; }
    private void ResetcurrWealth() { currWealthSpecified = false; }

    /// <summary>
    /// Tag 5 follows the same present-or-absent rules as the other wealth fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weekWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long weekWealth
    {
      get { return _weekWealth ?? default(long); }
        set { _weekWealth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weekWealthSpecified
    {
      get { return _weekWealth != null; }
        set { if(value == (_weekWealth == null))_weekWealth = value ? weekWealth : (long?)null; }
    }
    private bool ShouldSerializeweekWealth() { return weekWealthSpecified; }
    private void ResetweekWealth() { weekWealthSpecified = false; }

    /// <summary>
    /// Tag 6 is independent of tags 4 and 5; nothing here keeps the three wealth figures
    /// consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"todayWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long todayWealth
    {
      get { return _todayWealth ?? default(long); }
        set { _todayWealth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool todayWealthSpecified
    {
      get { return _todayWealth != null; }
        set { if(value == (_todayWealth == null))_todayWealth = value ? todayWealth : (long?)null; }
    }
    private bool ShouldSerializetodayWealth() { return todayWealthSpecified; }
    private void ResettodayWealth() { todayWealthSpecified = false; }

    /// <summary>
    /// The enum goes on the wire as the varint of its underlying numeric value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"postIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GuildPostType postIndex
    {
      // When absent the getter yields enmGuildPostType_None, so a stored None and a missing value
      // look the same without postIndexSpecified.
      get { return _postIndex ?? GuildPostType.enmGuildPostType_None; }
        set { _postIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool postIndexSpecified
    {
      get { return _postIndex != null; }
        // Turning presence on while absent stores enmGuildPostType_None explicitly, which then
        // gets serialized.
        set { if(value == (_postIndex == null))_postIndex = value ? postIndex : (GuildPostType?)null; }
    }
    private bool ShouldSerializepostIndex() { return postIndexSpecified; }
    private void ResetpostIndex() { postIndexSpecified = false; }

    /// <summary>
    /// An unsigned time value; absent reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lastUpdateTime
    {
      get { return _lastUpdateTime ?? default(uint); }
        set { _lastUpdateTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastUpdateTimeSpecified
    {
      get { return _lastUpdateTime != null; }
        set { if(value == (_lastUpdateTime == null))_lastUpdateTime = value ? lastUpdateTime : (uint?)null; }
    }
    private bool ShouldSerializelastUpdateTime() { return lastUpdateTimeSpecified; }
    private void ResetlastUpdateTime() { lastUpdateTimeSpecified = false; }

    /// <summary>
    /// DataFormat.Default for a string means a length-prefixed UTF-8 field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"szGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szGuildName
    {
      // An absent name reads as an empty string, never null, so callers need no null check.
      get { return _szGuildName ?? ""; }
      set { _szGuildName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szGuildNameSpecified
    {
      get { return _szGuildName != null; }
      // Turning presence on while absent stores an empty string, so an empty name is then written
      // to the wire.
      set { if (value == (_szGuildName == null)) _szGuildName = value ? szGuildName : (string)null; }
    }
    private bool ShouldSerializeszGuildName() { return szGuildNameSpecified; }
    private void ResetszGuildName() { szGuildNameSpecified = false; }

    /// <summary>
    /// The DefaultValue of null marks null as the default, matching the absent state of this nested
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"genInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public RoleGeneralInfo genInfo
    {
      // Unlike the other getters this one substitutes nothing, so callers must handle null.
      get { return _genInfo; }
      set { _genInfo = value; }
    }

    /// <summary>
    /// Activity counters are signed 32-bit; a negative int is sign-extended and still takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"totalActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalActive
    {
      get { return _totalActive ?? default(int); }
        set { _totalActive = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool totalActiveSpecified
    {
      get { return _totalActive != null; }
        set { if(value == (_totalActive == null))_totalActive = value ? totalActive : (int?)null; }
    }
    private bool ShouldSerializetotalActive() { return totalActiveSpecified; }
    private void ResettotalActive() { totalActiveSpecified = false; }

    /// <summary>
    /// Tag 12 is stored independently of the total, weekly and monthly counters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"todayActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int todayActive
    {
      get { return _todayActive ?? default(int); }
        set { _todayActive = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool todayActiveSpecified
    {
      get { return _todayActive != null; }
        set { if(value == (_todayActive == null))_todayActive = value ? todayActive : (int?)null; }
    }
    private bool ShouldSerializetodayActive() { return todayActiveSpecified; }
    private void ResettodayActive() { todayActiveSpecified = false; }

    /// <summary>
    /// Tag 13 uses the same signed varint encoding and presence rules.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"weekActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weekActive
    {
      get { return _weekActive ?? default(int); }
        set { _weekActive = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weekActiveSpecified
    {
      get { return _weekActive != null; }
        set { if(value == (_weekActive == null))_weekActive = value ? weekActive : (int?)null; }
    }
    private bool ShouldSerializeweekActive() { return weekActiveSpecified; }
    private void ResetweekActive() { weekActiveSpecified = false; }

    /// <summary>
    /// Tag 14 reads as 0 when absent, like the other counters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"monthActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monthActive
    {
      get { return _monthActive ?? default(int); }
        set { _monthActive = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool monthActiveSpecified
    {
      get { return _monthActive != null; }
        set { if(value == (_monthActive == null))_monthActive = value ? monthActive : (int?)null; }
    }
    private bool ShouldSerializemonthActive() { return monthActiveSpecified; }
    private void ResetmonthActive() { monthActiveSpecified = false; }

    /// <summary>
    /// This timestamp is a signed int, while lastUpdateTime at tag 8 is unsigned, so the two are
    /// not interchangeable without a cast.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"lastUpdateActiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastUpdateActiveTime
    {
      get { return _lastUpdateActiveTime ?? default(int); }
        set { _lastUpdateActiveTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lastUpdateActiveTimeSpecified
    {
      get { return _lastUpdateActiveTime != null; }
        // Same toggle rule: turning it on while absent stores 0, turning it off discards the
        // value.
        set { if(value == (_lastUpdateActiveTime == null))_lastUpdateActiveTime = value ? lastUpdateActiveTime : (int?)null; }
    }
    private bool ShouldSerializelastUpdateActiveTime() { return lastUpdateActiveTimeSpecified; }
    private void ResetlastUpdateActiveTime() { lastUpdateActiveTimeSpecified = false; }

    /// <summary>
    /// The field is passed by reference so the helper can create and store the extension object
    /// when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
