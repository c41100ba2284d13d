/*
 * Declares protobuf-net message contracts: plain classes whose numbered ProtoMember properties are
 * what goes on the wire, with no logic beyond holding values. Scalar and string fields sit in
 * nullable backing fields so that "never set" differs from "set to zero"; the matching Specified
 * property, ShouldSerialize and Reset methods all read or clear that one field, and protobuf-net
 * uses them to skip unset fields when writing. Nested message fields are plain references left out
 * while null, and repeated fields are get-only lists that start empty and are filled in place.
 * Every class also keeps an extension object so unknown fields read from the wire survive being
 * written back out.
 */
namespace RALSAVO
{
  /// <summary>
  /// Carries only an error code; a reply whose field 1 was absent reads as 0 yet reports
  /// nErrorCodeSpecified false, so code that must tell "no code sent" from "code 0" has to check
  /// the flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSCreateGuildResp")]
  public class RLSCreateGuildResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Null means the field was absent or never assigned; any assignment through the property, even
    /// of 0, makes it present and written.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to small unsigned varints, e.g. -1 becomes 1 and 1 becomes 2, so a
    /// negative code takes one byte instead of the ten a two's-complement varint needs for any
    /// negative number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this flag out of XML output and property grids;
    /// protobuf-net still uses it to decide whether field 1 is written.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Acts only when the requested state differs from the current one: setting true on an unset
      // field stores the getter's default 0 so it will be written, setting false drops the value
      // to null, and setting true on a field already holding 5 leaves 5 untouched.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net and System.ComponentModel find ShouldSerializeX and ResetX by name, so these
    /// methods must keep the property's exact spelling.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// Clearing goes through the Specified setter, so afterwards the backing field is null and the
    /// getter reads 0 again.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    /// <summary>
    /// Created lazily by GetExtensionObject; stays null until an unknown field is read or a caller
    /// asks with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lets protobuf-net store and replay fields this contract does not declare, so a message from
    /// a peer with more fields can be read and re-sent without losing them; with createIfMissing
    /// false it may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three independent optional fields; each can be sent or omitted on its own, and the receiver
  /// sees 0 or enmJoinType_None for any that were omitted.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSJoinGuildReq")]
  public class RLSJoinGuildReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _roleID;
    private JoinType? _joinType;
    private uint? _guildID;
    /// <summary>
    /// Plain varint encoding, so a negative roleID would cost ten bytes on the wire, unlike the
    /// ZigZag error codes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      get { return _roleID ?? default(long); }
      set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"joinType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public JoinType joinType
    {
      // An unset joinType reads as enmJoinType_None, the same as one explicitly set to that value;
      // only joinTypeSpecified tells them apart.
      get { return _joinType ?? JoinType.enmJoinType_None; }
      set { _joinType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool joinTypeSpecified
    {
      get { return _joinType != null; }
      // Same state-change rule as the other Specified setters: setting true on an unset joinType
      // stores enmJoinType_None so it is then written.
      set { if (value == (_joinType == null)) _joinType = value ? this.joinType : (JoinType?)null; }
    }
    private bool ShouldSerializejoinType() { return joinTypeSpecified; }
    private void ResetjoinType() { joinTypeSpecified = false; }
    
    /// <summary>
    /// Unsigned, so the plain varint is already compact and ZigZag would gain nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_guildID == null)) _guildID = value ? this.guildID : (uint?)null; }
    }
    private bool ShouldSerializeguildID() { return guildIDSpecified; }
    private void ResetguildID() { guildIDSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Echoes a joinType beside the error code; field numbers are local to each message, and changing
  /// 1 or 2 here breaks peers that already decode them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSJoinGuildResp")]
  public class RLSJoinGuildResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private JoinType? _joinType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"joinType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public JoinType joinType
    {
      // Unset reads as enmJoinType_None here too, so the getter alone cannot show whether field 2
      // arrived.
      get { return _joinType ?? JoinType.enmJoinType_None; }
      set { _joinType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool joinTypeSpecified
    {
      get { return _joinType != null; }
      set { if (value == (_joinType == null)) _joinType = value ? this.joinType : (JoinType?)null; }
    }
    private bool ShouldSerializejoinType() { return joinTypeSpecified; }
    private void ResetjoinType() { joinTypeSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds two nested messages and no scalars, so it has no Specified flags; presence is judged by
  /// a null check on each property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSJoinGuildNoti")]
  public class RLSJoinGuildNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private RolePublicInfo _stInviterInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stInviterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public RolePublicInfo stInviterInfo
    {
      get { return _stInviterInfo; }
      set { _stInviterInfo = value; }
    }
    private GuildInfo _stGuildInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public GuildInfo stGuildInfo
    {
      get { return _stGuildInfo; }
      set { _stGuildInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a before and an after snapshot of the same type under fields 1 and 2; either may be
  /// null, and nothing here checks that they describe the same member.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGuildMemberUpdatedNoti")]
  public class RLSGuildMemberUpdatedNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private GuildMemberInfo _oldInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public GuildMemberInfo oldInfo
    {
      get { return _oldInfo; }
      set { _oldInfo = value; }
    }
    private GuildMemberInfo _newInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public GuildMemberInfo newInfo
    {
      get { return _newInfo; }
      set { _newInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same before-and-after pair as the member notice, plus an optional nRoleID at field 3 that
  /// reads as 0 when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGuildInfoUpdatedNoti")]
  public class RLSGuildInfoUpdatedNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private GuildInfo _oldInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public GuildInfo oldInfo
    {
      get { return _oldInfo; }
      set { _oldInfo = value; }
    }
    private GuildInfo _newInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public GuildInfo newInfo
    {
      get { return _newInfo; }
      set { _newInfo = value; }
    }
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Setting nRoleIDSpecified true on an unset value stores 0, which is then written as a
      // present field.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes an optional enum that reads as enmAnswerResultType_None when unset with a nested message
  /// that stays null when absent, so its two fields need different presence checks: answerSpecified
  /// for the first, a null test for the second.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGuildApplyNoti")]
  public class RLSGuildApplyNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private AnswerResultType? _answer;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AnswerResultType answer
    {
      get { return _answer ?? AnswerResultType.enmAnswerResultType_None; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified
    {
      get { return _answer != null; }
      set { if (value == (_answer == null)) _answer = value ? this.answer : (AnswerResultType?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }
    
    private GuildInfo _guildInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public GuildInfo guildInfo
    {
      get { return _guildInfo; }
      set { _guildInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSBeKickedOutNoti")]
  public class RLSBeKickedOutNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    /// <summary>
    /// Unlike the nested message fields, this string uses the same nullable pattern as the scalars:
    /// null is unset, and the getter substitutes an empty string so callers never receive null.
    /// </summary>
    private string _kickerName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kickerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string kickerName
    {
      get { return _kickerName ?? ""; }
      set { _kickerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kickerNameSpecified
    {
      get { return _kickerName != null; }
      // Setting kickerNameSpecified true on an unset name stores the getter's empty string, which
      // is then written as a present, zero-length field.
      set { if (value == (_kickerName == null)) _kickerName = value ? this.kickerName : (string)null; }
    }
    private bool ShouldSerializekickerName() { return kickerNameSpecified; }
    private void ResetkickerName() { kickerNameSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines three optional scalars with a repeated dealList; the list has no Specified flag
  /// because an empty list and an absent field look the same on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSHandleJoinReq")]
  public class RLSHandleJoinReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _roleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      get { return _roleID ?? default(long); }
      set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    private uint? _guildID;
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
      set { if (value == (_guildID == null)) _guildID = value ? this.guildID : (uint?)null; }
    }
    private bool ShouldSerializeguildID() { return guildIDSpecified; }
    private void ResetguildID() { guildIDSpecified = false; }
    
    private Answer? _answerType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"answerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answerType
    {
      // An unset answerType reads as enmAnswer_Agree, not as a neutral value, so through this
      // getter an omitted field 3 is indistinguishable from one that sent that value; check
      // answerTypeSpecified first when the difference matters.
      get { return _answerType ?? Answer.enmAnswer_Agree; }
      set { _answerType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerTypeSpecified
    {
      get { return _answerType != null; }
      set { if (value == (_answerType == null)) _answerType = value ? this.answerType : (Answer?)null; }
    }
    private bool ShouldSerializeanswerType() { return answerTypeSpecified; }
    private void ResetanswerType() { answerTypeSpecified = false; }
    
    /// <summary>
    /// Readonly and without a setter: callers fill it with Add or AddRange, and protobuf-net
    /// appends read elements into this same instance, so deserializing into an object that already
    /// holds ids adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _dealList = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// No IsPacked, so each id is written as its own tagged varint; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"dealList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> dealList
    {
      get { return _dealList; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reports one overall error code plus a per-entry errorCodeList and dealList; nothing in this
  /// class ties the two lists together, so their lengths and order are whatever the sender put in.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSHandleJoinResp")]
  public class RLSHandleJoinResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private Answer? _answerType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answerType
    {
      // Same default as the request: an unset answerType reads as enmAnswer_Agree.
      get { return _answerType ?? Answer.enmAnswer_Agree; }
      set { _answerType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerTypeSpecified
    {
      get { return _answerType != null; }
      set { if (value == (_answerType == null)) _answerType = value ? this.answerType : (Answer?)null; }
    }
    private bool ShouldSerializeanswerType() { return answerTypeSpecified; }
    private void ResetanswerType() { answerTypeSpecified = false; }
    
    /// <summary>
    /// Each entry is ZigZag-encoded like nErrorCode, so a list such as {-1, 0, 3} is written as the
    /// varints 1, 0 and 6, each under tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _errorCodeList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"errorCodeList", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> errorCodeList
    {
      get { return _errorCodeList; }
    }
  
    /// <summary>
    /// Same get-only, append-on-read behaviour as the request's dealList.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _dealList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(4, Name=@"dealList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> dealList
    {
      get { return _dealList; }
    }
    /// <summary>
    /// As in every class here, stays null until unknown fields arrive or a caller requests
    /// creation.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
