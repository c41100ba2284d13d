using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RALSAVO {
  /// <summary>
  /// Request carrying one optional 64-bit role identifier as field 1, written as a plain varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetActivityInfoReq")]
  public class ACSGetActivityInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
    /// <summary>
    /// Null means field 1 was absent when decoded or was never assigned, so the getter falls back
    /// to 0 while nRoleIDSpecified reports false.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property grids;
    /// only protobuf-net and code use it.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return _nRoleID != null; }
      // The assignment runs only when the requested state differs from the current one. For
      // example, with _nRoleID null, setting true gives true == true, so it stores this.nRoleID,
      // which is the default 0. With _nRoleID set to 5, setting true gives true == false, so the
      // value is left alone. With _nRoleID set to 5, setting false gives false == false, so it
      // stores null.
      set { if (value == (_nRoleID==null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize&lt;Member&gt; by name and writes field 1 only when this
    /// returns true. An unset role id is therefore left off the wire, while an explicit 0 is still
    /// written.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    /// <summary>
    /// Reset&lt;Member&gt; is the matching naming convention for restoring the default; it goes
    /// through the Specified setter, so the backing field returns to null.
    /// </summary>
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true, so a
    /// message with no unknown fields keeps this null.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response to the activity-info request: an error code, then two repeated lists of frame and
  /// activity records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetActivityInfoResp")]
  public class ACSGetActivityInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative codes short on the wire. For example, -1 maps to 1 and takes one byte,
    /// whereas a two's-complement varint for -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// The list is created once and has no setter, so callers add to it rather than replace it, and
    /// decoding appends each field-2 element to it. An empty list writes nothing for field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityFrameInfo> _arrFrameInfo = new global::System.Collections.Generic.List<ActivityFrameInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrFrameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityFrameInfo> arrFrameInfo {
      get { return _arrFrameInfo; }
    }
  
    /// <summary>
    /// Filled the same way as arrFrameInfo but from field 3. The two lists are independent, and no
    /// pairing between their elements is enforced here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityInfo> _arrActivityInfo = new global::System.Collections.Generic.List<ActivityInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrActivityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityInfo> arrActivityInfo {
      get { return _arrActivityInfo; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Notification pushing a single activity record as field 1, unlike the response, which carries
  /// lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetActivityInfoNoti")]
  public class ACSGetActivityInfoNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti {
    /// <summary>
    /// Stays null until assigned. DefaultValue(null) marks null as the default, and a null
    /// reference is not written, so an empty notification encodes to no bytes.
    /// </summary>
    private ActivityInfo _activityInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityInfo activityInfo {
      get { return _activityInfo; }
      set { _activityInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Prize request identified by a 32-bit nID at field 1; it carries no role id, unlike the info
  /// request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetPrizeReq")]
  public class ACSGetPrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
    /// <summary>
    /// Null leaves field 1 off the wire; reading nID in that state yields 0, which a caller cannot
    /// tell from an explicit 0 without nIDSpecified.
    /// </summary>
    private int? _nID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nID {
      get { return _nID ?? default(int); }
      set { _nID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIDSpecified {
      get { return _nID != null; }
      set { if (value == (_nID==null)) _nID = value ? this.nID : (int?)null; }
    }
    private bool ShouldSerializenID() { return nIDSpecified; }
    private void ResetnID() { nIDSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Prize response: an error code plus the granted items as a repeated field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetPrizeResp")]
  public class ACSGetPrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// Decoded ItemBase entries are appended in wire order. The list is never null, so callers can
    /// iterate it even when field 2 was absent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _arrPrizeList = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrPrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> arrPrizeList {
      get { return _arrPrizeList; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Action request naming its target by nID at field 1, laid out like the prize request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActActionReq")]
  public class ACSActActionReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
    private int? _nID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nID {
      get { return _nID ?? default(int); }
      set { _nID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIDSpecified {
      get { return _nID != null; }
      set { if (value == (_nID==null)) _nID = value ? this.nID : (int?)null; }
    }
    private bool ShouldSerializenID() { return nIDSpecified; }
    private void ResetnID() { nIDSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Action response: error code, an optional next-free-raffle time and an optional updated
  /// activity record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActActionResp")]
  public class ACSActActionResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// A plain 32-bit varint at field 2. Its unit is not interpreted here, and the getter returns 0
    /// when the field is absent, so check nNextFreeRaffleTimeSpecified before trusting a zero.
    /// </summary>
    private int? _nNextFreeRaffleTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nNextFreeRaffleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nNextFreeRaffleTime {
      get { return _nNextFreeRaffleTime ?? default(int); }
      set { _nNextFreeRaffleTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nNextFreeRaffleTimeSpecified {
      get { return _nNextFreeRaffleTime != null; }
      // Same toggle rule as the other Specified setters: switching on an unset field stores 0, and
      // switching off stores null.
      set { if (value == (_nNextFreeRaffleTime==null)) _nNextFreeRaffleTime = value ? this.nNextFreeRaffleTime : (int?)null; }
    }
    private bool ShouldSerializenNextFreeRaffleTime() { return nNextFreeRaffleTimeSpecified; }
    private void ResetnNextFreeRaffleTime() { nNextFreeRaffleTimeSpecified = false; }
    
    /// <summary>
    /// Field 3 holds a nested message. Null means it was not sent, so a caller that replaces its
    /// cached record should first check it for null.
    /// </summary>
    private ActivityInfo _activityInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityInfo activityInfo {
      get { return _activityInfo; }
      set { _activityInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request for special-activity data, keyed by the role id at field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetSpecialActInfoReq")]
  public class ACSGetSpecialActInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID==null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response carrying the error code and a repeated list of special-activity records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetSpecialActInfoResp")]
  public class ACSGetSpecialActInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// Appended to during decode; a response with no field-2 entries leaves this list empty rather
    /// than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SpecialActInfo> _arrSpecialActInfo = new global::System.Collections.Generic.List<SpecialActInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrSpecialActInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SpecialActInfo> arrSpecialActInfo {
      get { return _arrSpecialActInfo; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Notification with one special-activity record at field 1. Although named like a list, it holds
  /// a single nullable reference.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetSpecialActInfoNoti")]
  public class ACSGetSpecialActInfoNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti {
    /// <summary>
    /// Null by default and omitted from output when null, as for the other nested-message members.
    /// </summary>
    private SpecialActInfo _arrSpecialActInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arrSpecialActInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SpecialActInfo arrSpecialActInfo {
      get { return _arrSpecialActInfo; }
      set { _arrSpecialActInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Special-action request with four independent optional fields: role id, action type,
  /// raffle-card count or flag, and the role's creation day count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSSpecialActionReq")]
  public class ACSSpecialActionReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID==null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    /// <summary>
    /// A nullable enum, so an unset type is distinguishable from one explicitly set to the Null
    /// member. On the wire the enum's integer value is written as a varint.
    /// </summary>
    private SpecialActType? _nActType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nActType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SpecialActType nActType {
      // An absent field reads as enmSpecialActType_Null; nActTypeSpecified is the only way to tell
      // whether that value was actually sent.
      get { return _nActType ?? SpecialActType.enmSpecialActType_Null; }
      set { _nActType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nActTypeSpecified {
      get { return _nActType != null; }
      // Switching presence on for an unset field stores enmSpecialActType_Null, because
      // this.nActType returns that fallback.
      set { if (value == (_nActType==null)) _nActType = value ? this.nActType : (SpecialActType?)null; }
    }
    private bool ShouldSerializenActType() { return nActTypeSpecified; }
    private void ResetnActType() { nActTypeSpecified = false; }
    
    /// <summary>
    /// Field 3 is an int and carries no rule of its own; a 0 here is written only if it was
    /// assigned, otherwise the field is omitted.
    /// </summary>
    private int? _nUseRaffleCard;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nUseRaffleCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nUseRaffleCard {
      get { return _nUseRaffleCard ?? default(int); }
      set { _nUseRaffleCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nUseRaffleCardSpecified {
      get { return _nUseRaffleCard != null; }
      set { if (value == (_nUseRaffleCard==null)) _nUseRaffleCard = value ? this.nUseRaffleCard : (int?)null; }
    }
    private bool ShouldSerializenUseRaffleCard() { return nUseRaffleCardSpecified; }
    private void ResetnUseRaffleCard() { nUseRaffleCardSpecified = false; }
    
    /// <summary>
    /// Field 4 is encoded like the others as a two's-complement varint. A negative value would take
    /// ten bytes, but nothing here forbids it.
    /// </summary>
    private int? _createRoleDays;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"createRoleDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int createRoleDays {
      get { return _createRoleDays ?? default(int); }
      set { _createRoleDays = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool createRoleDaysSpecified {
      get { return _createRoleDays != null; }
      set { if (value == (_createRoleDays==null)) _createRoleDays = value ? this.createRoleDays : (int?)null; }
    }
    private bool ShouldSerializecreateRoleDays() { return createRoleDaysSpecified; }
    private void ResetcreateRoleDays() { createRoleDaysSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Special-action response: error code, the resulting items and an optional refreshed
  /// special-activity record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSSpecialActionResp")]
  public class ACSSpecialActionResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// Read-only list filled from repeated field 2. Callers that reuse an instance must Clear it
    /// themselves, since a new decode into the same object appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _itemList = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> itemList {
      get { return _itemList; }
    }
  
    /// <summary>
    /// Field 3 is optional; null means the server sent no updated record, not that the activity is
    /// empty.
    /// </summary>
    private SpecialActInfo _stSpecialActInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stSpecialActInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SpecialActInfo stSpecialActInfo {
      get { return _stSpecialActInfo; }
      set { _stSpecialActInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Notification holding only a repeated list at field 1 of ActForOtherServer entries, with no
  /// error code or scalar fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActForOtherServerNoti")]
  public class ACSActForOtherServerNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti {
    /// <summary>
    /// Every field-1 occurrence becomes one entry. An empty notification decodes to an empty list,
    /// never to null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActForOtherServer> _arrActNoti = new global::System.Collections.Generic.List<ActForOtherServer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"arrActNoti", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActForOtherServer> arrActNoti {
      get { return _arrActNoti; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Guild-activity request with an optional activity type at field 1 and an optional 32-bit guild
  /// id at field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetGuildActInfoReq")]
  public class ACSGetGuildActInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
    /// <summary>
    /// Unset reads as enmGuildActType_Null through the getter. The nullable backing lets a sent
    /// Null value be told apart from a missing one.
    /// </summary>
    private GuildActType? _guildActType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildActType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GuildActType guildActType {
      get { return _guildActType ?? GuildActType.enmGuildActType_Null; }
      set { _guildActType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildActTypeSpecified {
      get { return _guildActType != null; }
      set { if (value == (_guildActType==null)) _guildActType = value ? this.guildActType : (GuildActType?)null; }
    }
    private bool ShouldSerializeguildActType() { return guildActTypeSpecified; }
    private void ResetguildActType() { guildActTypeSpecified = false; }
    
    /// <summary>
    /// A missing guild id reads as 0; guildIDSpecified and ShouldSerializeguildID decide whether
    /// field 2 appears on the wire.
    /// </summary>
    private int? _guildID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guildID {
      get { return _guildID ?? default(int); }
      set { _guildID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildIDSpecified {
      get { return _guildID != null; }
      set { if (value == (_guildID==null)) _guildID = value ? this.guildID : (int?)null; }
    }
    private bool ShouldSerializeguildID() { return guildIDSpecified; }
    private void ResetguildID() { guildIDSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    
}
