/*
 * Defines protocol-buffer message contracts for a raffle activity: a response carrying raffle
 * info, a request/response pair for a draw, and a request/response pair for a refresh. Each scalar
 * field keeps a nullable backing value so the serializer can tell "never set" apart from zero. The
 * public property reads a default when unset, the Specified property reports and toggles presence,
 * and the ShouldSerialize/Reset methods let protobuf-net skip or clear unset fields. Collections
 * are read-only lists that deserialization fills in place. Each message keeps an extension object
 * for fields the contract does not declare.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTGetRaffleInfoResp")]
  public partial class ACTGetRaffleInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Null means the field was absent on the wire or never assigned; the getter below hides this
    /// by returning 0.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative codes short: -1 is written as 1 and 1 as 2, while two's-complement
    /// would spend ten bytes on any negative value. The format must match the peer or codes decode
    /// wrongly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Reads 0 when unset, so a missing code and an explicit 0 look the same unless
      // nErrorCodeSpecified is checked.
      get { return _nErrorCode ?? default(int); }
      // Any assignment, including 0, marks the field present, so it will be written.
      set { _nErrorCode = value; }
    }
    /// <summary>
    /// Hidden from XML serialization and property grids; it only mirrors whether the backing field
    /// holds a value.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        // Acts only when the requested state differs from the current one. For example, if the
        // field is null and value is true, then true == true and it stores this.nErrorCode, which
        // reads 0. If the field is 5 and value is false, it becomes null. If the field is 5 and
        // value is true, the 5 is left untouched.
        if (value == (_nErrorCode == null))
        _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds this by naming convention; returning false skips the field, so an unset
    /// code is not emitted at all.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// Clears presence by going through the Specified setter, which nulls the field only if it
    /// holds a value.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
  
    /// <summary>
    /// Tag 2 here but tag 1 in the request types; the tag number, not the property name, must match
    /// the peer's schema.
    /// </summary>
    private long? _roleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        // Same guarded toggle as nErrorCodeSpecified: switching on an unset roleID stores 0L, and
        // switching off discards the stored id.
        if (value == (_roleID == null))
        _roleID = value ? this.roleID : (long?)null;
      }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    /// <summary>
    /// Nullable enum backing field; presence works the same way as for the numeric fields.
    /// </summary>
    private ActSubType? _actSubType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActSubType actSubType
    {
      // An unset subtype reads as enmActSubType_None; only actSubTypeSpecified tells an unset
      // value from an explicit None.
      get { return _actSubType ?? ActSubType.enmActSubType_None; }
      set { _actSubType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actSubTypeSpecified
    {
      get { return _actSubType != null; }
      set
      {
        // Turning presence on for an unset subtype stores enmActSubType_None, because
        // this.actSubType falls back to it.
        if (value == (_actSubType == null))
        _actSubType = value ? this.actSubType : (ActSubType?)null;
      }
    }
    private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
    private void ResetactSubType() { actSubTypeSpecified = false; }
  
    /// <summary>
    /// Start time travels as a plain 32-bit varint; nothing here checks its range or unit.
    /// </summary>
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified
    {
      get { return _nStartTime != null; }
      set
      {
        if (value == (_nStartTime == null))
        _nStartTime = value ? this.nStartTime : (int?)null;
      }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }
  
    /// <summary>
    /// Presence-tracked like the others; an absent batch reads 0.
    /// </summary>
    private int? _nPoolBatch;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nPoolBatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPoolBatch
    {
      get { return _nPoolBatch ?? default(int); }
      set { _nPoolBatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPoolBatchSpecified
    {
      get { return _nPoolBatch != null; }
      set
      {
        if (value == (_nPoolBatch == null))
        _nPoolBatch = value ? this.nPoolBatch : (int?)null;
      }
    }
    private bool ShouldSerializenPoolBatch() { return nPoolBatchSpecified; }
    private void ResetnPoolBatch() { nPoolBatchSpecified = false; }
  
    /// <summary>
    /// Readonly and created eagerly, so prizeList is never null. Because it has no setter,
    /// deserialization appends decoded entries to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RafflePrize> _prizeList = new global::System.Collections.Generic.List<RafflePrize>();
    /// <summary>
    /// Repeated field: each prize arrives as its own tag-6 entry, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RafflePrize> prizeList
    {
      // Callers edit the list in place; the reference itself cannot be replaced.
      get { return _prizeList; }
    }
  
    /// <summary>
    /// Own records and others' records share an element type but use separate tags, 7 and 8, so
    /// they stay apart on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaffleRecord> _myRecord = new global::System.Collections.Generic.List<RaffleRecord>();
    [global::ProtoBuf.ProtoMember(7, Name=@"myRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaffleRecord> myRecord
    {
      get { return _myRecord; }
    }
  
    /// <summary>
    /// Follows the same rules as myRecord: it is never null and decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaffleRecord> _othersRecord = new global::System.Collections.Generic.List<RaffleRecord>();
    [global::ProtoBuf.ProtoMember(8, Name=@"othersRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaffleRecord> othersRecord
    {
      get { return _othersRecord; }
    }
  
    /// <summary>
    /// Reference field with no presence flag: null means absent, and DefaultValue(null) lets the
    /// serializer omit it.
    /// </summary>
    private ItemBase _stItemCost = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stItemCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemBase stItemCost
    {
      // May return null when the message lacked tag 9, so check it before reading its members.
      get { return _stItemCost; }
      set { _stItemCost = value; }
    }
    /// <summary>
    /// Tag 10 here but tag 5 in ACTRaffleRefreshResp, which carries a field with the same name.
    /// </summary>
    private int? _nRefreshCost;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nRefreshCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRefreshCost
    {
      get { return _nRefreshCost ?? default(int); }
      set { _nRefreshCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRefreshCostSpecified
    {
      get { return _nRefreshCost != null; }
      set
      {
        if (value == (_nRefreshCost == null))
        _nRefreshCost = value ? this.nRefreshCost : (int?)null;
      }
    }
    private bool ShouldSerializenRefreshCost() { return nRefreshCostSpecified; }
    private void ResetnRefreshCost() { nRefreshCostSpecified = false; }
  
    /// <summary>
    /// Holds wire fields this contract does not declare, so they can survive a decode/encode round
    /// trip; stays null until requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation. Extensible.GetExtensionObject creates the store only when
    /// createIfMissing is true and may otherwise return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTRaffleReq")]
  public partial class ACTRaffleReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Requests start numbering at 1 with roleID because they carry no error code.
    /// </summary>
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
      set
      {
        // Guarded toggle: enabling an unset id stores 0L, disabling clears it, and a request for
        // the current state does nothing.
        if (value == (_roleID == null))
        _roleID = value ? this.roleID : (long?)null;
      }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    private ActSubType? _actSubType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActSubType actSubType
    {
      // Defaults to enmActSubType_None when unset, the same as in the response types.
      get { return _actSubType ?? ActSubType.enmActSubType_None; }
      set { _actSubType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actSubTypeSpecified
    {
      get { return _actSubType != null; }
      set
      {
        if (value == (_actSubType == null))
        _actSubType = value ? this.actSubType : (ActSubType?)null;
      }
    }
    private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
    private void ResetactSubType() { actSubTypeSpecified = false; }
  
    /// <summary>
    /// nStartTime appears in every raffle message, at tag 3 in requests and tag 4 in responses.
    /// </summary>
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified
    {
      get { return _nStartTime != null; }
      set
      {
        if (value == (_nStartTime == null))
        _nStartTime = value ? this.nStartTime : (int?)null;
      }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }
  
    /// <summary>
    /// Tag 4 here, while the matching ACTRaffleResp field is tag 5, so the two nIndex fields do not
    /// share a tag.
    /// </summary>
    private int? _nIndex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nIndex
    {
      // An unset index reads 0, which cannot be told apart from an explicit 0 unless
      // nIndexSpecified is checked.
      get { return _nIndex ?? default(int); }
      set { _nIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIndexSpecified
    {
      get { return _nIndex != null; }
      set
      {
        if (value == (_nIndex == null))
        _nIndex = value ? this.nIndex : (int?)null;
      }
    }
    /// <summary>
    /// Skips nIndex on the wire when unset, so the receiver sees it as absent rather than as 0.
    /// </summary>
    private bool ShouldSerializenIndex() { return nIndexSpecified; }
    private void ResetnIndex() { nIndexSpecified = false; }
  
    /// <summary>
    /// Each message instance owns its own extension store; request and response do not share one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTRaffleResp")]
  public partial class ACTRaffleResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// The error code comes first in every response type, at tag 1 with ZigZag encoding.
    /// </summary>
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
      set
      {
        if (value == (_nErrorCode == null))
        _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
  
    private long? _roleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        // Enabling presence on an unset roleID stores 0L; disabling it drops the value so it is
        // not written.
        if (value == (_roleID == null))
        _roleID = value ? this.roleID : (long?)null;
      }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    private ActSubType? _actSubType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActSubType actSubType
    {
      get { return _actSubType ?? ActSubType.enmActSubType_None; }
      set { _actSubType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actSubTypeSpecified
    {
      get { return _actSubType != null; }
      set
      {
        if (value == (_actSubType == null))
        _actSubType = value ? this.actSubType : (ActSubType?)null;
      }
    }
    private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
    private void ResetactSubType() { actSubTypeSpecified = false; }
  
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified
    {
      get { return _nStartTime != null; }
      set
      {
        if (value == (_nStartTime == null))
        _nStartTime = value ? this.nStartTime : (int?)null;
      }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }
  
    /// <summary>
    /// Tag 5 here, one higher than in ACTRaffleReq, because nErrorCode takes tag 1.
    /// </summary>
    private int? _nIndex;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nIndex
    {
      get { return _nIndex ?? default(int); }
      set { _nIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIndexSpecified
    {
      get { return _nIndex != null; }
      set
      {
        if (value == (_nIndex == null))
        _nIndex = value ? this.nIndex : (int?)null;
      }
    }
    private bool ShouldSerializenIndex() { return nIndexSpecified; }
    private void ResetnIndex() { nIndexSpecified = false; }
  
    /// <summary>
    /// A single prize reference rather than a list. It is null when tag 6 was absent and is omitted
    /// on write when null.
    /// </summary>
    private RafflePrize _rafflePrize = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rafflePrize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RafflePrize rafflePrize
    {
      get { return _rafflePrize; }
      set { _rafflePrize = value; }
    }
    /// <summary>
    /// Same type as stItemCost in the info response, but at tag 7 here.
    /// </summary>
    private ItemBase _stItemCost = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stItemCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemBase stItemCost
    {
      get { return _stItemCost; }
      set { _stItemCost = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns this draw response's store for undeclared fields, creating it only on request.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTRaffleRefreshReq")]
  public partial class ACTRaffleRefreshReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// The refresh request has no index field; it carries only roleID, actSubType and nStartTime.
    /// </summary>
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
      set
      {
        if (value == (_roleID == null))
        _roleID = value ? this.roleID : (long?)null;
      }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    private ActSubType? _actSubType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActSubType actSubType
    {
      get { return _actSubType ?? ActSubType.enmActSubType_None; }
      set { _actSubType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actSubTypeSpecified
    {
      get { return _actSubType != null; }
      set
      {
        if (value == (_actSubType == null))
        _actSubType = value ? this.actSubType : (ActSubType?)null;
      }
    }
    private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
    private void ResetactSubType() { actSubTypeSpecified = false; }
  
    /// <summary>
    /// An unset start time is skipped on write through ShouldSerializenStartTime.
    /// </summary>
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified
    {
      get { return _nStartTime != null; }
      set
      {
        if (value == (_nStartTime == null))
        _nStartTime = value ? this.nStartTime : (int?)null;
      }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the lazily created store for unknown fields on this refresh request.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTRaffleRefreshResp")]
  public partial class ACTRaffleRefreshResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// As in the other responses, ZigZag keeps negative error codes down to one or a few bytes.
    /// </summary>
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
      set
      {
        if (value == (_nErrorCode == null))
        _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
  
    private long? _roleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        if (value == (_roleID == null))
        _roleID = value ? this.roleID : (long?)null;
      }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    /// <summary>
    /// An unset subtype reads as enmActSubType_None, the same as in the refresh request.
    /// </summary>
    private ActSubType? _actSubType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActSubType actSubType
    {
      get { return _actSubType ?? ActSubType.enmActSubType_None; }
      set { _actSubType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actSubTypeSpecified
    {
      get { return _actSubType != null; }
      set
      {
        if (value == (_actSubType == null))
        _actSubType = value ? this.actSubType : (ActSubType?)null;
      }
    }
    private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
    private void ResetactSubType() { actSubTypeSpecified = false; }
  
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified
    {
      get { return _nStartTime != null; }
      set
      {
        if (value == (_nStartTime == null))
        _nStartTime = value ? this.nStartTime : (int?)null;
      }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }
  
    /// <summary>
    /// Shares its name with the cost in ACTGetRaffleInfoResp but sits at tag 5 here instead of 10.
    /// </summary>
    private int? _nRefreshCost;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nRefreshCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRefreshCost
    {
      get { return _nRefreshCost ?? default(int); }
      set { _nRefreshCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRefreshCostSpecified
    {
      get { return _nRefreshCost != null; }
      set
      {
        // Enabling presence on an unset cost stores 0, so a refresh response can report a zero
        // cost explicitly.
        if (value == (_nRefreshCost == null))
        _nRefreshCost = value ? this.nRefreshCost : (int?)null;
      }
    }
    private bool ShouldSerializenRefreshCost() { return nRefreshCostSpecified; }
    /// <summary>
    /// Goes through nRefreshCostSpecified, so a present cost becomes null and an absent one stays
    /// null.
    /// </summary>
    private void ResetnRefreshCost() { nRefreshCostSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension store as the other messages, kept separately for each refresh response.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
