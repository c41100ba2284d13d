/*
 * Declares protobuf-net message contracts that travel as binary protocol buffers: request classes
 * implementing IReq, response classes implementing IResp and one class implementing INoti. Each
 * scalar field sits in a nullable backing field, so an unset value can be told apart from a zero
 * one. The public property returns the stored value or a fallback. The companion Specified
 * property and the private ShouldSerialize and Reset methods expose presence to protobuf-net. List
 * fields are created once and only read through getters, and each class keeps an extension object
 * for fields it does not declare.
 */
namespace RALSAVO
{
  using ProtoBuf;
  using System;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using System.Collections.Generic;

  /// <summary>
  /// The contract name is used when a schema is produced, but the binary encoding identifies each
  /// field only by its ProtoMember number. Renaming a property keeps the wire format, while
  /// renumbering a member breaks exchange with the other side.
  /// </summary>
  [ProtoContract(Name="TSKGetCompleteTaskReq")]
  [Serializable]
  public class TSKGetCompleteTaskReq : ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    /// <summary>
    /// Null means the field was never set or was not in the decoded bytes; any non-null value, even
    /// 0, counts as present.
    /// </summary>
    private long? _nRoleID;
    /// <summary>
    /// TwosComplement writes the long as a plain varint: small non-negative values take one or a
    /// few bytes, while any negative value takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
    public long nRoleID
    {
      // Reading an absent field yields 0, so callers that must tell absent from zero check
      // nRoleIDSpecified instead of the value.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    /// <summary>
    /// Presence flag for nRoleID, hidden from XmlSerializer and from property grids; protobuf-net
    /// also recognises the Specified suffix when deciding whether to write the field.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        // Acts only when the requested state differs from the current one. For example, with
        // _nRoleID null, setting true stores this.nRoleID, which is the fallback 0, so the field
        // becomes present with 0. With _nRoleID 42, setting true changes nothing and setting false
        // clears it to null.
        if (value == (_nRoleID== null))
          _nRoleID = value ? this.nRoleID : (long?) null;
      }
    }
    /// <summary>
    /// protobuf-net finds these methods by name: ShouldSerialize decides whether the field is
    /// written, so an unset field is left out entirely, and Reset clears it back to absent.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Filled by the library with any fields whose numbers this class does not declare, so they
    /// survive a decode and re-encode; it stays null until something asks for it.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible; with createIfMissing
    /// false it can return null when no unknown fields were stored.
    /// </summary>
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Its nErrorCode uses ZigZag while the other integer fields in this file use TwosComplement.
  /// Both sides must agree on each field's format, because the same bytes decode to a different
  /// number otherwise.
  /// </summary>
  [ProtoContract(Name="TSKGetCompleteTaskResp")]
  [Serializable]
  public class TSKGetCompleteTaskResp : ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones: 0 becomes 0, -1 becomes 1, 1 becomes 2 and
    /// -2 becomes 3, so an error code of -1 takes one byte instead of ten.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent error code reads as 0, the same as one explicitly set to 0; only
      // nErrorCodeSpecified distinguishes them.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode== null))
          _nErrorCode = value ? this.nErrorCode : (int?) null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// The list is created with the object and never replaced, so it is never null. protobuf-net
    /// adds decoded elements into this same instance, and callers change it with Add or Clear
    /// because there is no setter.
    /// </summary>
    private readonly List<TaskInfo> _arrTaskList = new List<TaskInfo>();
    /// <summary>
    /// A repeated field: each TaskInfo is written as its own entry under number 2. An empty list
    /// writes nothing, so on the receiving side empty and absent look the same.
    /// </summary>
    [ProtoMember(2, Name="arrTaskList", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<TaskInfo> arrTaskList
      { get { return _arrTaskList; } }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries seven numbered members, 1 to 7, mixing optional scalars with two repeated lists; only
  /// members that are present or non-empty are written.
  /// </summary>
  [ProtoContract(Name="TSKCompleteTaskNoti")]
  [Serializable]
  public class TSKCompleteTaskNoti : ProtoBuf.IExtensible, ProtoBuf.INoti
  {
    private int? _nTaskID;
    [ProtoMember(1, IsRequired=false, Name="nTaskID", DataFormat=DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID== null))
          _nTaskID = value ? this.nTaskID : (int?) null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private int? _nTaskGate;
    [ProtoMember(2, IsRequired=false, Name="nTaskGate", DataFormat=DataFormat.TwosComplement)]
    public int nTaskGate
    {
      get { return _nTaskGate ?? default(int); }
      set { _nTaskGate = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nTaskGateSpecified
    {
      get { return _nTaskGate != null; }
      set
      {
        if (value == (_nTaskGate== null))
          _nTaskGate = value ? this.nTaskGate : (int?) null;
      }
    }
    private bool ShouldSerializenTaskGate() { return nTaskGateSpecified; }
    private void ResetnTaskGate() { nTaskGateSpecified = false; }

    private int? _nTaskStar;
    [ProtoMember(3, IsRequired=false, Name="nTaskStar", DataFormat=DataFormat.TwosComplement)]
    public int nTaskStar
    {
      get { return _nTaskStar ?? default(int); }
      set { _nTaskStar = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nTaskStarSpecified
    {
      get { return _nTaskStar != null; }
      set
      {
        if (value == (_nTaskStar== null))
          _nTaskStar = value ? this.nTaskStar : (int?) null;
      }
    }
    private bool ShouldSerializenTaskStar() { return nTaskStarSpecified; }
    private void ResetnTaskStar() { nTaskStarSpecified = false; }

    /// <summary>
    /// Same readonly pattern as the response list: filled in place and never null.
    /// </summary>
    private readonly List<TaskInfo> _arrTaskList = new List<TaskInfo>();
    [ProtoMember(4, Name="arrTaskList", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<TaskInfo> arrTaskList
      { get { return _arrTaskList; } }
    /// <summary>
    /// Prizes are member 5 here but member 3 in TSKGetPrizeResp. Member numbers are scoped to each
    /// message, so the same property name can carry different numbers in different classes.
    /// </summary>
    private readonly List<ItemBase> _arrPrizeList = new List<ItemBase>();
    [ProtoMember(5, Name="arrPrizeList", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ItemBase> arrPrizeList
      { get { return _arrPrizeList; } }
    /// <summary>
    /// The global-qualified attribute names refer to the same ProtoMember, XmlIgnore and Browsable
    /// attributes used by the other fields, so this member behaves the same way.
    /// </summary>
    private int? _MissionResult;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="MissionResult", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int MissionResult
    {
      get { return _MissionResult ?? default(int); }
      set { _MissionResult = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool MissionResultSpecified
    {
      get { return _MissionResult != null; }
      set
      {
        // The same state-change guard as the other Specified setters: turning presence on for an
        // absent value stores 0, and turning it off discards the value.
        if(value == (_MissionResult == null))
          _MissionResult = value ? this.MissionResult : (int?)null;
      }
    }
    private bool ShouldSerializeMissionResult() {return MissionResultSpecified;}
    private void ResetMissionResult() {MissionResultSpecified = false;}

    /// <summary>
    /// Member 7 in this message and member 2 in TSKPlayerActionReq; each class decodes by its own
    /// numbering.
    /// </summary>
    private int? _nActionScore;
    [ProtoMember(7, IsRequired=false, Name="nActionScore", DataFormat=DataFormat.TwosComplement)]
    public int nActionScore
    {
      get { return _nActionScore ?? default(int); }
      set { _nActionScore = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nActionScoreSpecified
    {
      get { return _nActionScore != null; }
      set
      {
        if (value == (_nActionScore== null))
          _nActionScore = value ? this.nActionScore : (int?) null;
      }
    }
    private bool ShouldSerializenActionScore() { return nActionScoreSpecified; }
    private void ResetnActionScore() { nActionScoreSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has one optional member. When nTaskID was never set, the message encodes to zero bytes and
  /// decodes back with nTaskIDSpecified false.
  /// </summary>
  [ProtoContract(Name="TSKReceiveTaskReq")]
  [Serializable]
  public class TSKReceiveTaskReq : ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    private int? _nTaskID;
    [ProtoMember(1, IsRequired=false, Name="nTaskID", DataFormat=DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID== null))
          _nTaskID = value ? this.nTaskID : (int?) null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs an error code with an optional frontTaskID; either may be absent, and each reads as 0
  /// when it is.
  /// </summary>
  [ProtoContract(Name="TSKReceiveTaskResp")]
  [Serializable]
  public class TSKReceiveTaskResp : ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode== null))
          _nErrorCode = value ? this.nErrorCode : (int?) null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private int? _frontTaskID;
    [ProtoMember(2, IsRequired=false, Name="frontTaskID", DataFormat=DataFormat.TwosComplement)]
    public int frontTaskID
    {
      get { return _frontTaskID ?? default(int); }
      set { _frontTaskID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool frontTaskIDSpecified
    {
      get { return _frontTaskID != null; }
      set
      {
        if (value == (_frontTaskID== null))
          _frontTaskID = value ? this.frontTaskID : (int?) null;
      }
    }
    private bool ShouldSerializefrontTaskID() { return frontTaskIDSpecified; }
    private void ResetfrontTaskID() { frontTaskIDSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name="TSKGetPrizeReq")]
  [Serializable]
  public class TSKGetPrizeReq : ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    private int? _nTaskID;
    [ProtoMember(1, IsRequired=false, Name="nTaskID", DataFormat=DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID== null))
          _nTaskID = value ? this.nTaskID : (int?) null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both lists are readonly and start empty, so a response decoded from bytes without prize or
  /// task entries still exposes two empty lists rather than nulls.
  /// </summary>
  [ProtoContract(Name="TSKGetPrizeResp")]
  [Serializable]
  public class TSKGetPrizeResp : ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode== null))
          _nErrorCode = value ? this.nErrorCode : (int?) null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private int? _nTaskID;
    [ProtoMember(2, IsRequired=false, Name="nTaskID", DataFormat=DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID== null))
          _nTaskID = value ? this.nTaskID : (int?) null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private readonly List<ItemBase> _arrPrizeList = new List<ItemBase>();
    [ProtoMember(3, Name="arrPrizeList", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ItemBase> arrPrizeList
      { get { return _arrPrizeList; } }
    private readonly List<TaskInfo> _arrTaskList = new List<TaskInfo>();
    [ProtoMember(4, Name="arrTaskList", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<TaskInfo> arrTaskList
      { get { return _arrTaskList; } }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The only class in this file with an enum member; its other two members are plain optional
  /// integers.
  /// </summary>
  [ProtoContract(Name="TSKPlayerActionReq")]
  [Serializable]
  public class TSKPlayerActionReq : ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    /// <summary>
    /// The enum is held nullable like the integers, so presence is tracked separately from which
    /// enum value is stored.
    /// </summary>
    private PlayerActionDef? _actionType;
    /// <summary>
    /// With TwosComplement the enum travels as the varint of its underlying integer value.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="actionType", DataFormat=DataFormat.TwosComplement)]
    public PlayerActionDef actionType
    {
      // When absent, the getter falls back to PlayerActionDef.enmPlayerAction_Nonu, named
      // explicitly rather than taken as default(PlayerActionDef).
      get { return _actionType ?? PlayerActionDef.enmPlayerAction_Nonu; }
      set { _actionType = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool actionTypeSpecified
    {
      get { return _actionType != null; }
      set
      {
        // Turning presence on for an absent actionType stores enmPlayerAction_Nonu, which is the
        // getter's fallback, not necessarily the enum's zero value.
        if (value == (_actionType== null))
          _actionType = value ? this.actionType : (PlayerActionDef?) null;
      }
    }
    private bool ShouldSerializeactionType() { return actionTypeSpecified; }
    private void ResetactionType() { actionTypeSpecified = false; }

    private int? _nActionScore;
    [ProtoMember(2, IsRequired=false, Name="nActionScore", DataFormat=DataFormat.TwosComplement)]
    public int nActionScore
    {
      get { return _nActionScore ?? default(int); }
      set { _nActionScore = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nActionScoreSpecified
    {
      get { return _nActionScore != null; }
      set
      {
        if (value == (_nActionScore== null))
          _nActionScore = value ? this.nActionScore : (int?) null;
      }
    }
    private bool ShouldSerializenActionScore() { return nActionScoreSpecified; }
    private void ResetnActionScore() { nActionScoreSpecified = false; }

    private int? _nActionStar;
    [ProtoMember(3, IsRequired=false, Name="nActionStar", DataFormat=DataFormat.TwosComplement)]
    public int nActionStar
    {
      get { return _nActionStar ?? default(int); }
      set { _nActionStar = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nActionStarSpecified
    {
      get { return _nActionStar != null; }
      set
      {
        if (value == (_nActionStar== null))
          _nActionStar = value ? this.nActionStar : (int?) null;
      }
    }
    private bool ShouldSerializenActionStar() { return nActionStarSpecified; }
    private void ResetnActionStar() { nActionStarSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only an error code, so a message with the code absent and one with it explicitly 0
  /// differ only in nErrorCodeSpecified.
  /// </summary>
  [ProtoContract(Name="TSKPlayerActionResp")]
  [Serializable]
  public class TSKPlayerActionResp : ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode== null))
          _nErrorCode = value ? this.nErrorCode : (int?) null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All three members are optional; any combination may be absent, and each absent one reads as 0.
  /// </summary>
  [ProtoContract(Name="TSKSweepTaskReq")]
  [Serializable]
  public class TSKSweepTaskReq : ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    private int? _nTaskID;
    [ProtoMember(1, IsRequired=false, Name="nTaskID", DataFormat=DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID== null))
          _nTaskID = value ? this.nTaskID : (int?) null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private int? _nTaskGate;
    [ProtoMember(2, IsRequired=false, Name="nTaskGate", DataFormat=DataFormat.TwosComplement)]
    public int nTaskGate
    {
      get { return _nTaskGate ?? default(int); }
      set { _nTaskGate = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTaskGateSpecified
    {
      get { return _nTaskGate != null; }
      set
      {
        if (value == (_nTaskGate== null))
          _nTaskGate = value ? this.nTaskGate : (int?) null;
      }
    }
    private bool ShouldSerializenTaskGate() { return nTaskGateSpecified; }
    private void ResetnTaskGate() { nTaskGateSpecified = false; }

    /// <summary>
    /// nTimes is written only when set, and setting it to 0 still marks it present and writes the
    /// field.
    /// </summary>
    private int? _nTimes;
    [ProtoMember(3, IsRequired=false, Name="nTimes", DataFormat=DataFormat.TwosComplement)]
    public int nTimes
    {
      get { return _nTimes ?? default(int); }
      set { _nTimes = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nTimesSpecified
    {
      get { return _nTimes != null; }
      set
      {
        if (value == (_nTimes== null))
          _nTimes = value ? this.nTimes : (int?) null;
      }
    }
    private bool ShouldSerializenTimes() { return nTimesSpecified; }
    private void ResetnTimes() { nTimesSpecified = false; }

    /// <summary>
    /// The same per-instance extension store as in the other classes; unknown fields read into one
    /// TSKSweepTaskReq are kept only by that instance.
    /// </summary>
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
