/*
 * Defines the protobuf-net wire messages for invite codes (fetching a code, binding one, notifying
 * a bind, listing invites) and for a puzzle round (start request, response, progress notice).
 * Every scalar field follows one pattern: a nullable backing field records presence, the public
 * property reads it with a default, a Specified property exposes or clears presence, and private
 * ShouldSerialize/Reset methods let protobuf-net skip absent fields. Repeated fields are read-only
 * lists that deserialization fills in place. Each class also keeps an extension object so that
 * unknown fields read from the wire are kept rather than dropped.
 */
namespace RALSAVO
{
  using System;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using ProtoBuf;
  using System.Collections.Generic;

  /// <summary>
  /// Reply carrying an error code, a role ID and a code value. The ProtoMember numbers, not the
  /// property order, fix the wire layout, so changing a number breaks compatibility with peers
  /// built on the old schema.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTGetInviteCodeResp")]
  public class ACTGetInviteCodeResp : global::ProtoBuf.IExtensible, IResp
  {
    /// <summary>
    /// Null here means the field was not received or never set, which is different from an explicit
    /// zero. The public getters hide that difference; only the Specified properties reveal it.
    /// </summary>
    private int? _nErrorCode;
    private long? _roleID;
    private long? _nCode;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTGetInviteCodeResp() {}
    
    /// <summary>
    /// ZigZag encoding keeps small negative error codes short on the wire. For example, -1 encodes
    /// as 1 and 1 encodes as 2, whereas a plain varint spends ten bytes on any negative number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Reading an absent field returns 0, so check nErrorCodeSpecified when you need to tell "no
      // error code sent" apart from an explicit 0.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // The assignment only runs when the requested state differs from the current one. Setting
      // true on an absent field stores the current getter value, 0, so the field is marked present
      // with value 0. Setting false on a present field nulls it. Any other combination leaves the
      // field as it is.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds these private methods by their names. It writes the field only when this
    /// returns true, and calls Reset to clear it, so renaming either method changes what goes on
    /// the wire.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// TwosComplement is a plain varint. Non-negative IDs stay compact, but any negative value
    /// takes the full ten bytes.
    /// </summary>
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
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    /// <summary>
    /// Tag 3 holds the code itself. Because of the nullable backing field, an explicit 0 is still
    /// serialized, while an unset code is omitted entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nCode
    {
      get { return _nCode ?? default(long); }
      set { _nCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCodeSpecified
    {
      get { return _nCode != null; }
      set { if (value == (_nCode == null)) _nCode = value ? nCode : (long?)null; }
    }
    private bool ShouldSerializenCode() { return nCodeSpecified; }
    private void ResetnCode() { nCodeSpecified = false; }
    /// <summary>
    /// Creates the extension store lazily, only when createIfMissing is true. protobuf-net keeps
    /// fields with unknown tag numbers there, so a message re-serialized through this class still
    /// carries them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying a role ID and a code. Here roleID is tag 1 and nCode is tag 2; in
  /// ACTGetInviteCodeResp the same names use tags 2 and 3, because each class numbers its fields on
  /// its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTBindInviteCodeReq")]
  public class ACTBindInviteCodeReq : global::ProtoBuf.IExtensible, IReq
  {
    private long? _roleID;
    private long? _nCode;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTBindInviteCodeReq() {}
    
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
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    /// <summary>
    /// An unset nCode is left out of the message altogether. A receiver decoding it with this class
    /// then reads 0 and sees nCodeSpecified as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nCode
    {
      get { return _nCode ?? default(long); }
      set { _nCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCodeSpecified
    {
      get { return _nCode != null; }
      set { if (value == (_nCode == null)) _nCode = value ? nCode : (long?)null; }
    }
    private bool ShouldSerializenCode() { return nCodeSpecified; }
    private void ResetnCode() { nCodeSpecified = false; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with only an error code and a role ID. Its tag layout (1 for the ZigZag error code, 2
  /// for the TwosComplement roleID) matches the first two tags of ACTGetInviteCodeResp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTBindInviteCodeResp")]
  public class ACTBindInviteCodeResp : global::ProtoBuf.IExtensible, IResp
  {
    private int? _nErrorCode;
    private long? _roleID;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTBindInviteCodeResp() {}
    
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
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
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Notification pairing two IDs, roleID on tag 1 and bindID on tag 2. It implements INoti rather
  /// than IResp, so it goes wherever the surrounding program handles INoti messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTBindInviteCodeNoti")]
  public class ACTBindInviteCodeNoti : global::ProtoBuf.IExtensible, INoti
  {
    private long? _roleID;
    private long? _bindID;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTBindInviteCodeNoti() {}
    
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
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    /// <summary>
    /// bindID follows the same presence rules as roleID. Setting bindIDSpecified to false after an
    /// assignment drops the value, and the field is then no longer written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bindID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long bindID
    {
      get { return _bindID ?? default(long); }
      set { _bindID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bindIDSpecified
    {
      get { return _bindID != null; }
      set { if (value == (_bindID == null)) _bindID = value ? bindID : (long?)null; }
    }
    private bool ShouldSerializebindID() { return bindIDSpecified; }
    private void ResetbindID() { bindIDSpecified = false; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request whose only field is roleID. If roleID is never set, the message serializes with no
  /// fields at all, apart from any stored extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTGetInviteListReq")]
  public class ACTGetInviteListReq : global::ProtoBuf.IExtensible, IReq
  {
    private long? _roleID;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTGetInviteListReq() {}
    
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
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply combining an error code and a role ID with two lists of long values. Scalars and lists
  /// follow different presence rules: an empty list is simply not written, and on decoding there is
  /// no way to tell it apart from an absent one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTGetInviteListResp")]
  public class ACTGetInviteListResp : global::ProtoBuf.IExtensible, IResp
  {
    private int? _nErrorCode;
    private long? _roleID;
    /// <summary>
    /// The list is created once and never replaced. On deserialization protobuf-net adds decoded
    /// items to this same instance, so merging into an existing object appends to any items already
    /// present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _inviteList = new global::System.Collections.Generic.List<long>();
    private readonly global::System.Collections.Generic.List<long> _backList = new global::System.Collections.Generic.List<long>();
    private global::ProtoBuf.IExtension extensionObject;
    public ACTGetInviteListResp() {}
    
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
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
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    /// <summary>
    /// No IsPacked option is set, so each element is written as its own tagged entry. For example,
    /// three IDs produce three tag-3 entries on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"inviteList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> inviteList
    {
      get { return _inviteList; }
    }
    
    /// <summary>
    /// Tag 4 is independent of tag 3, and nothing here keeps the two lists the same length or free
    /// of overlapping values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"backList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> backList
    {
      get { return _backList; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Puzzle start request: a list of int IDs, an optional nMoney amount and a list of role IDs. The
  /// list sits on tag 1 even though the int field is declared first, and the wire uses the tag
  /// numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTStartPuzzleReq")]
  public class ACTStartPuzzleReq : global::ProtoBuf.IExtensible, IReq
  {
    private int? _nMoney;
    private readonly global::System.Collections.Generic.List<int> _arrPuzzleID = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<long> _arrTestRoleID = new global::System.Collections.Generic.List<long>();
    private global::ProtoBuf.IExtension extensionObject;
    public ACTStartPuzzleReq() {}
    
    /// <summary>
    /// There is no setter, so callers fill the request through arrPuzzleID.Add or AddRange on the
    /// existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"arrPuzzleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrPuzzleID
    {
      get { return _arrPuzzleID; }
    }

    /// <summary>
    /// The nullable backing field means an explicit nMoney of 0 is still sent, while an untouched
    /// nMoney is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMoney
    {
      get { return _nMoney ?? default(int); }
      set { _nMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMoneySpecified
    {
      get { return _nMoney != null; }
      set { if (value == (_nMoney == null)) _nMoney = value ? nMoney : (int?)null; }
    }
    private bool ShouldSerializenMoney() { return nMoneySpecified; }
    private void ResetnMoney() { nMoneySpecified = false; }
    
    /// <summary>
    /// Uses the same read-only, append-on-decode list as arrPuzzleID, but holds long values on tag
    /// 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrTestRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> arrTestRoleID
    {
      get { return _arrTestRoleID; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with only a ZigZag error code. When the sender never sets it, the message carries no
  /// fields, and the receiver reads nErrorCode as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTStartPuzzleResp")]
  public class ACTStartPuzzleResp : global::ProtoBuf.IExtensible, IResp
  {
    private int? _nErrorCode;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTStartPuzzleResp() {}
    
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Puzzle progress notice. It mixes optional scalars, an enum, two nested message objects, a
  /// winner list and a winner count, and only the scalars and the enum have Specified properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTPuzzleNoti")]
  public class ACTPuzzleNoti : global::ProtoBuf.IExtensible, INoti
  {
    private int? _nBatch;
    private int? _nMoney;
    /// <summary>
    /// Nullable enum backing field, so an absent state is distinct from any member of PuzzleState,
    /// including enmPuzzleState_None.
    /// </summary>
    private PuzzleState? _state;
    private int? _nSeconds;
    private PuzzleInfo _stPuzzle;
    private PuzzleResult _stResult;
    private readonly global::System.Collections.Generic.List<long> _arrWinner = new global::System.Collections.Generic.List<long>();
    private int? _nWinnerCnt;
    private global::ProtoBuf.IExtension extensionObject;
    public ACTPuzzleNoti() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nBatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBatch
    {
      get { return _nBatch ?? default(int); }
      set { _nBatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBatchSpecified
    {
      get { return _nBatch != null; }
      set { if (value == (_nBatch == null)) _nBatch = value ? nBatch : (int?)null; }
    }
    private bool ShouldSerializenBatch() { return nBatchSpecified; }
    private void ResetnBatch() { nBatchSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMoney
    {
      get { return _nMoney ?? default(int); }
      set { _nMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMoneySpecified
    {
      get { return _nMoney != null; }
      set { if (value == (_nMoney == null)) _nMoney = value ? nMoney : (int?)null; }
    }
    private bool ShouldSerializenMoney() { return nMoneySpecified; }
    private void ResetnMoney() { nMoneySpecified = false; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PuzzleState state
    {
      // Absent state reads as enmPuzzleState_None instead of default(PuzzleState). The fallback is
      // therefore whatever numeric value that member has, not necessarily 0.
      get { return _state ?? PuzzleState.enmPuzzleState_None; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      // Setting true on an absent state stores enmPuzzleState_None, because that is what the
      // getter returns while _state is null.
      set { if (value == (_state == null)) _state = value ? state : (PuzzleState?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSeconds
    {
      get { return _nSeconds ?? default(int); }
      set { _nSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSecondsSpecified
    {
      get { return _nSeconds != null; }
      set { if (value == (_nSeconds == null)) _nSeconds = value ? nSeconds : (int?)null; }
    }
    private bool ShouldSerializenSeconds() { return nSecondsSpecified; }
    private void ResetnSeconds() { nSecondsSpecified = false; }
    
    /// <summary>
    /// Nested messages use reference null for "absent" instead of a Specified property.
    /// DefaultValue(null) marks null as the default, and a null stPuzzle is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stPuzzle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PuzzleInfo stPuzzle
    {
      get { return _stPuzzle; }
      set { _stPuzzle = value; }
    }
    
    /// <summary>
    /// Treated like stPuzzle: assign null to drop it from the next serialization. A decoded message
    /// without tag 6 leaves this property null, so callers must check for null before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PuzzleResult stResult
    {
      get { return _stResult; }
      set { _stResult = value; }
    }
    
    /// <summary>
    /// The winner IDs are kept separately from nWinnerCnt on tag 8. Nothing in this class ties the
    /// count to arrWinner.Count, so they can differ.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"arrWinner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> arrWinner
    {
      get { return _arrWinner; }
    }

    /// <summary>
    /// Optional count with the usual presence rules: unset means omitted and read as 0, while an
    /// explicit 0 is still sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nWinnerCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nWinnerCnt
    {
      get { return _nWinnerCnt ?? default(int); }
      set { _nWinnerCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nWinnerCntSpecified
    {
      get { return _nWinnerCnt != null; }
      set { if (value == (_nWinnerCnt == null)) _nWinnerCnt = value ? nWinnerCnt : (int?)null; }
    }
    private bool ShouldSerializenWinnerCnt() { return nWinnerCntSpecified; }
    private void ResetnWinnerCnt() { nWinnerCntSpecified = false; }
    /// <summary>
    /// Applies the same lazy extension store to this notice, so unknown tags survive a decode and
    /// re-encode round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
