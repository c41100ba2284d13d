/*
 * Defines a protobuf-net request message for a star vote: optional ids, indexes, enum options,
 * picture and paging values, three repeated lists, and a holder for unknown fields. Each optional
 * scalar is kept in a nullable backing field, so "never set" is separate from "set to the
 * default". Its getter hides that by returning a fallback, and a paired Specified flag plus the
 * ShouldSerialize and Reset methods expose it to serializers. Repeated fields are fixed lists that
 * callers and the deserializer append to.
 */
namespace RALSAVO
{
  /// <summary>
  /// Marked Serializable as well as ProtoContract, so it can also go through .NET binary
  /// serialization; the contract name fixes the message name used in schemas.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSVoteStarsReq")]
  public class ACSVoteStarsReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Leaves every optional field null and every list empty, so a fresh instance serializes to no
    /// fields at all.
    /// </summary>
    public ACSVoteStarsReq() {}
    
    /// <summary>
    /// Null means absent on the wire; any assigned value, including 0, makes the field present.
    /// </summary>
    private long? _roleID;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative id costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      // An unset field reads as 0, so use roleIDSpecified to tell "absent" from "zero".
      get { return _roleID ?? default(long); }
      set { _roleID = value; }
    }
    /// <summary>
    /// Setting true on an unset field stores the current getter value, so roleIDSpecified = true on
    /// a new object stores 0 and field 1 is sent as 0. Setting false clears it. Setting a value
    /// that matches the current state changes nothing.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified { get { return _roleID != null; } set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; } }
    /// <summary>
    /// protobuf-net calls this by naming convention to skip field 1 when it is unset.
    /// </summary>
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    /// <summary>
    /// Clears presence rather than storing 0, matching what ShouldSerializeroleID checks.
    /// </summary>
    private void ResetroleID() {roleIDSpecified = false; }
    
    private long? _aimRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"aimRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long aimRoleID
    {
      get { return _aimRoleID ?? default(long); }
      set { _aimRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool aimRoleIDSpecified { get { return _aimRoleID != null; } set { if (value == (_aimRoleID == null)) _aimRoleID = value ? aimRoleID : (long?)null; } }
    private bool ShouldSerializeaimRoleID() { return aimRoleIDSpecified; }
    private void ResetaimRoleID() {aimRoleIDSpecified = false; }
    
    /// <summary>
    /// Same pattern as roleID. Assigning index = 0 still marks it present, so the value 0 is
    /// written explicitly.
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? index : (int?)null; } }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() {indexSpecified = false; }
    
    private VoteActOpt? _opt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public VoteActOpt opt
    {
      // When unset this reports enmVoteActOpt_Null instead of the enum's zero value, so callers
      // never see a raw default.
      get { return _opt ?? VoteActOpt.enmVoteActOpt_Null; }
      set { _opt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool optSpecified { get { return _opt != null; } set { if (value == (_opt == null)) _opt = value ? opt : (VoteActOpt?)null; } }
    private bool ShouldSerializeopt() { return optSpecified; }
    private void Resetopt() {optSpecified = false; }
    
    private string _pictureURL;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pictureURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pictureURL
    {
      // Unset reads as an empty string, but only assigning null clears presence; any other string,
      // even an empty one, is written.
      get { return _pictureURL ?? ""; }
      set { _pictureURL = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pictureURLSpecified { get { return _pictureURL != null; } set { if (value == (_pictureURL == null)) _pictureURL = value ? pictureURL : null; } }
    private bool ShouldSerializepictureURL() { return pictureURLSpecified; }
    private void ResetpictureURL() {pictureURLSpecified = false; }
    
    private string _pictureID;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pictureID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pictureID
    {
      get { return _pictureID ?? ""; }
      set { _pictureID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pictureIDSpecified { get { return _pictureID != null; } set { if (value == (_pictureID == null)) _pictureID = value ? pictureID : null; } }
    private bool ShouldSerializepictureID() { return pictureIDSpecified; }
    private void ResetpictureID() {pictureIDSpecified = false; }
    
    private VoteActPicState? _state;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public VoteActPicState state
    {
      // Same fallback rule as opt: an unset state reads as enmVoteActPicState_Null.
      get { return _state ?? VoteActPicState.enmVoteActPicState_Null; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? state : (VoteActPicState?)null; } }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() {stateSpecified = false; }
    
    /// <summary>
    /// fromIndex and limit follow the same nullable pattern; each defaults to 0 when unset and is
    /// sent only once assigned.
    /// </summary>
    private int? _fromIndex;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fromIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fromIndex
    {
      get { return _fromIndex ?? default(int); }
      set { _fromIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fromIndexSpecified { get { return _fromIndex != null; } set { if (value == (_fromIndex == null)) _fromIndex = value ? fromIndex : (int?)null; } }
    private bool ShouldSerializefromIndex() { return fromIndexSpecified; }
    private void ResetfromIndex() {fromIndexSpecified = false; }
    
    private int? _limit;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit
    {
      get { return _limit ?? default(int); }
      set { _limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool limitSpecified { get { return _limit != null; } set { if (value == (_limit == null)) _limit = value ? limit : (int?)null; } }
    private bool ShouldSerializelimit() { return limitSpecified; }
    private void Resetlimit() {limitSpecified = false; }
    
    /// <summary>
    /// No setter and readonly: the deserializer and callers add to this list and never replace it.
    /// Without IsPacked, every element is written with its own field-10 tag, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _arrRoleid = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(10, Name=@"arrRoleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arrRoleid
    {
      get { return _arrRoleid; }
    }
    
    /// <summary>
    /// Same list rules as arrRoleid, under field 11; duplicate values are kept in order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrIndex = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"arrIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrIndex
    {
      get { return _arrIndex; }
    }
    
    /// <summary>
    /// Optional int with the usual presence rules; unset reads as 0.
    /// </summary>
    private int? _gmvote;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gmvote", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gmvote
    {
      get { return _gmvote ?? default(int); }
      set { _gmvote = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gmvoteSpecified { get { return _gmvote != null; } set { if (value == (_gmvote == null)) _gmvote = value ? gmvote : (int?)null; } }
    private bool ShouldSerializegmvote() { return gmvoteSpecified; }
    private void Resetgmvote() {gmvoteSpecified = false; }
    
    /// <summary>
    /// Elements go under field 13 in list order; the deserializer appends each one it reads.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _voteUseItem = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();
    [global::ProtoBuf.ProtoMember(13, Name=@"voteUseItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> voteUseItem
    {
      get { return _voteUseItem; }
    }
    
    /// <summary>
    /// Same string presence rules as pictureURL, under field 14.
    /// </summary>
    private string _wxID;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"wxID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string wxID
    {
      get { return _wxID ?? ""; }
      set { _wxID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wxIDSpecified { get { return _wxID != null; } set { if (value == (_wxID == null)) _wxID = value ? wxID : null; } }
    private bool ShouldSerializewxID() { return wxIDSpecified; }
    private void ResetwxID() {wxIDSpecified = false; }
    
    private WXVoteSource? _wxVoteSource;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"wxVoteSource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public WXVoteSource wxVoteSource
    {
      // Unset reads as enmWXVoteSource_Null; like the other enums it is written as a varint of its
      // numeric value.
      get { return _wxVoteSource ?? WXVoteSource.enmWXVoteSource_Null; }
      set { _wxVoteSource = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wxVoteSourceSpecified { get { return _wxVoteSource != null; } set { if (value == (_wxVoteSource == null)) _wxVoteSource = value ? wxVoteSource : (WXVoteSource?)null; } }
    private bool ShouldSerializewxVoteSource() { return wxVoteSourceSpecified; }
    private void ResetwxVoteSource() {wxVoteSourceSpecified = false; }
    /// <summary>
    /// Lazily created store for field numbers this contract does not declare, so data read from a
    /// newer message survives a round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reached only through IExtensible. With createIfMissing
    /// false it can return null when no unknown fields were read.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
