/*
 * Defines protobuf-net message contracts that the library turns into protobuf bytes and reads
 * back, finding each member by its ProtoMember number and wire format. Each optional scalar sits
 * in a nullable backing field. Its public property returns a fallback value while that field is
 * null, and any assignment marks the field present. The matching Specified, ShouldSerialize and
 * Reset members expose and clear that presence, so an absent field is never written. Repeated
 * fields are read-only lists created with the object, and each class keeps an extension object for
 * fields it has no member for. The classes share no state and need no call order.
 */
namespace RALSAVO
{
  /// <summary>
  /// Name is the message name the contract reports when protobuf-net describes it as a schema.
  /// Serializable is a separate marker for the .NET runtime serializers and does not affect
  /// protobuf output.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKSweepTaskResp")]
  public class TSKSweepTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Created once and never reassigned, so arrPrizeList is never null. protobuf-net adds decoded
    /// items to this same list, and a message without field 4 leaves it empty. Declaring it first
    /// has no effect on the wire, which goes by field number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _arrPrizeList = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();
    /// <summary>
    /// Null means the code was never received or set, which stays distinct from an explicit 0 even
    /// though both read as 0 through nErrorCode.
    /// </summary>
    private int? _nErrorCode;

    /// <summary>
    /// ZigZag maps signed values to small unsigned ones before varint encoding: -1 becomes 1 and
    /// costs one byte, where TwosComplement would spend ten bytes. A peer must read field 1 with
    /// the same format or negative codes decode wrongly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Falls back to 0 when absent, so code that must tell "no code" from "code 0" has to check
      // nErrorCodeSpecified.
      get { return _nErrorCode ?? default(int); }
      // Any assignment, including 0, makes the field present and therefore written.
      set { _nErrorCode = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag from being written as its own XML element, and Browsable(false)
    /// hides it from property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      // Presence is exactly a non-null backing field, so a single assignment through nErrorCode is
      // enough to turn it true.
      get { return _nErrorCode != null; }
      set
      {
        // Acts only when the requested state differs from the current one. Setting true on an
        // absent field stores the getter's value, 0, so the field becomes present as 0. Setting
        // true while it holds 5 leaves 5, and setting false clears it back to null.
        if (value == (_nErrorCode == null))
          _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize plus the member name by convention and skips field 1
    /// when this returns false, so an unset code adds no bytes.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// Reset plus the member name is the component-model convention for restoring a default; here
    /// it only clears presence and discards the stored value.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private int? _nTaskID;

    /// <summary>
    /// TwosComplement writes a plain varint: ids below 128 take one byte, but any negative id takes
    /// ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID == null))
          _nTaskID = value ? this.nTaskID : (int?)null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private int? _nTaskGate;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nTaskGate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskGate
    {
      get { return _nTaskGate ?? default(int); }
      set { _nTaskGate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskGateSpecified
    {
      get { return _nTaskGate != null; }
      set
      {
        if (value == (_nTaskGate == null))
          _nTaskGate = value ? this.nTaskGate : (int?)null;
      }
    }
    private bool ShouldSerializenTaskGate() { return nTaskGateSpecified; }
    private void ResetnTaskGate() { nTaskGateSpecified = false; }

    /// <summary>
    /// Repeated field with no setter. Each ItemBase is written as its own nested message under
    /// field 4, in list order, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"arrPrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> arrPrizeList
    {
      // Callers fill the list with Add or similar calls, since the reference itself cannot be
      // replaced.
      get { return _arrPrizeList; }
    }

    private int? _nTimes;

    /// <summary>
    /// Follows the same presence rules as the other scalars. Reading nTimes on a message that
    /// lacked field 5 gives 0, not an error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTimes
    {
      get { return _nTimes ?? default(int); }
      set { _nTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimesSpecified
    {
      get { return _nTimes != null; }
      set
      {
        if (value == (_nTimes == null))
          _nTimes = value ? this.nTimes : (int?)null;
      }
    }
    private bool ShouldSerializenTimes() { return nTimesSpecified; }
    private void ResetnTimes() { nTimesSpecified = false; }

    /// <summary>
    /// Holds fields the class has no member for, collected while reading so they are written back
    /// on reserialization instead of being dropped. It stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through IExtensible. The helper creates the
    /// store in extensionObject only when createIfMissing is true and otherwise returns what is
    /// there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKGetTaskRecordReq")]
  public class TSKGetTaskRecordReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// A list of long ids that is not packed, so each element gets its own field-1 key: three ids
    /// produce three key-value pairs. Merging data into an existing instance appends to this list
    /// instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name = @"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arrRoleID
    {
      get { return _arrRoleID; }
    }

    private int? _nTaskID;

    /// <summary>
    /// Field 2 follows the repeated field 1. Peers depend on the number, not on the declaration
    /// layout, so renumbering breaks data that was already written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID == null))
          _nTaskID = value ? this.nTaskID : (int?)null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKGetTaskRecordResp")]
  public class TSKGetTaskRecordResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Read-only list that is never null; each PlayerMissionList entry goes on the wire as a nested
    /// message under field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::RALSAVO.PlayerMissionList> _palyerTaskList = new global::System.Collections.Generic.List<global::RALSAVO.PlayerMissionList>();
    private int? _nErrorCode;

    /// <summary>
    /// Every nErrorCode in this namespace uses ZigZag, so one decoding rule serves all of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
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

    [global::ProtoBuf.ProtoMember(2, Name = @"palyerTaskList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::RALSAVO.PlayerMissionList> palyerTaskList
    {
      get { return _palyerTaskList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one optional long id and a list of int ids that are independent of each other: a message
  /// may carry the id with an empty list, or the list without the id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKForceCompleteTaskReq")]
  public class TSKForceCompleteTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Declared before nRoleID, yet it is field 2 on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrTaskID = new global::System.Collections.Generic.List<int>();

    private long? _nRoleID;

    /// <summary>
    /// Reads as 0 when absent; check nRoleIDSpecified to tell an unset id from id 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        // The cast to long? is needed so both branches of the conditional share one type; without
        // it, the conditional could not mix a long value with null.
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    /// <summary>
    /// Not packed, so {7, 9} goes out as two field-2 entries of one byte each. Values of 128 or
    /// more take two bytes or more, and negatives take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"arrTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrTaskID
    {
      get { return _arrTaskID; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only an optional error code. An instance with nothing set serializes to zero bytes,
  /// apart from any stored extension fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKForceCompleteTaskResp")]
  public class TSKForceCompleteTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {

    private int? _nErrorCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single optional field. An unset nTaskID produces an empty message, which a reader sees as
  /// nTaskID 0 with nTaskIDSpecified false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKGetFirstTaskPrizeReq")]
  public class TSKGetFirstTaskPrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {

    private int? _nTaskID;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set
      {
        if (value == (_nTaskID == null))
          _nTaskID = value ? this.nTaskID : (int?)null;
      }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same shape as TSKForceCompleteTaskResp, but with its own contract name so the two stay
  /// distinct in a schema.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKGetFirstTaskPrizeResp")]
  public class TSKGetFirstTaskPrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {

    private int? _nErrorCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKGetQuestionReq")]
  public class TSKGetQuestionReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Field numbers are scoped to each contract, so nRoleID can be field 1 here and also field 1
    /// in TSKForceCompleteTaskReq without conflict.
    /// </summary>
    private long? _nRoleID;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKGetQuestionResp")]
  public class TSKGetQuestionResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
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

    /// <summary>
    /// A nested message reference with no Specified flag. Null means absent and nothing is written.
    /// A reader leaves it null when field 2 is missing, so check it for null before use.
    /// </summary>
    private global::RALSAVO.QuestionInfo _stQuestion;
    /// <summary>
    /// DefaultValue(null) tells component-model tooling that null is this member's default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stQuestion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.QuestionInfo stQuestion
    {
      get { return _stQuestion; }
      set { _stQuestion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Four optional fields, two int and two long, each absent until assigned. A request that sets
  /// only nAnswer writes just field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKAnswerQuestionReq")]
  public class TSKAnswerQuestionReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private int? _nAnswer;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nAnswer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAnswer
    {
      get { return _nAnswer ?? default(int); }
      set { _nAnswer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAnswerSpecified
    {
      get { return _nAnswer != null; }
      set
      {
        if (value == (_nAnswer == null))
          _nAnswer = value ? this.nAnswer : (int?)null;
      }
    }
    private bool ShouldSerializenAnswer() { return nAnswerSpecified; }
    private void ResetnAnswer() { nAnswerSpecified = false; }

    private long? _nCommiterID;

    /// <summary>
    /// Long id in TwosComplement, so a positive id below 128 costs one byte and a negative one
    /// costs ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nCommiterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nCommiterID
    {
      get { return _nCommiterID ?? default(long); }
      set { _nCommiterID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCommiterIDSpecified
    {
      get { return _nCommiterID != null; }
      set
      {
        if (value == (_nCommiterID == null))
          _nCommiterID = value ? this.nCommiterID : (long?)null;
      }
    }
    private bool ShouldSerializenCommiterID() { return nCommiterIDSpecified; }
    private void ResetnCommiterID() { nCommiterIDSpecified = false; }

    private long? _nQuestionOwner;

    /// <summary>
    /// Independent of nCommiterID; setting one does not set or clear the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nQuestionOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nQuestionOwner
    {
      get { return _nQuestionOwner ?? default(long); }
      set { _nQuestionOwner = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nQuestionOwnerSpecified
    {
      get { return _nQuestionOwner != null; }
      set
      {
        if (value == (_nQuestionOwner == null))
          _nQuestionOwner = value ? this.nQuestionOwner : (long?)null;
      }
    }
    private bool ShouldSerializenQuestionOwner() { return nQuestionOwnerSpecified; }
    private void ResetnQuestionOwner() { nQuestionOwnerSpecified = false; }

    private int? _nUniqueID;

    /// <summary>
    /// nUniqueID is field 4 here but field 1 in TSKAnswerQuestionNoti. Copying between the two must
    /// go by property, not by field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nUniqueID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nUniqueID
    {
      get { return _nUniqueID ?? default(int); }
      set { _nUniqueID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nUniqueIDSpecified
    {
      get { return _nUniqueID != null; }
      set
      {
        if (value == (_nUniqueID == null))
          _nUniqueID = value ? this.nUniqueID : (int?)null;
      }
    }
    private bool ShouldSerializenUniqueID() { return nUniqueIDSpecified; }
    private void ResetnUniqueID() { nUniqueIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKAnswerQuestionResp")]
  public class TSKAnswerQuestionResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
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

    /// <summary>
    /// A nullable enum backing field, so an unset result stays distinct from one set explicitly to
    /// enmQuestionResult_None.
    /// </summary>
    private global::RALSAVO.QuestionResult? _result;
    /// <summary>
    /// The enum is written as its numeric value in a TwosComplement varint under field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::RALSAVO.QuestionResult result
    {
      // An absent result reads as enmQuestionResult_None while resultSpecified stays false, so
      // that value alone does not show the field was sent.
      get { return _result ?? global::RALSAVO.QuestionResult.enmQuestionResult_None; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      set
      {
        // Setting true on an absent result stores enmQuestionResult_None through the getter, so
        // None becomes present and is written.
        if (value == (_result == null))
          _result = value ? this.result : (global::RALSAVO.QuestionResult?)null;
      }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines the id, committer id and result data from the answer messages under its own
  /// numbering: nUniqueID 1, nCommiterID 2, result 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TSKAnswerQuestionNoti")]
  public class TSKAnswerQuestionNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private int? _nUniqueID;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nUniqueID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nUniqueID
    {
      get { return _nUniqueID ?? default(int); }
      set { _nUniqueID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nUniqueIDSpecified
    {
      get { return _nUniqueID != null; }
      set
      {
        if (value == (_nUniqueID == null))
          _nUniqueID = value ? this.nUniqueID : (int?)null;
      }
    }
    private bool ShouldSerializenUniqueID() { return nUniqueIDSpecified; }
    private void ResetnUniqueID() { nUniqueIDSpecified = false; }

    /// <summary>
    /// Here nCommiterID is field 2, the same number it has in TSKAnswerQuestionReq, so both encode
    /// it under the same key.
    /// </summary>
    private long? _nCommiterID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nCommiterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nCommiterID
    {
      get { return _nCommiterID ?? default(long); }
      set { _nCommiterID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCommiterIDSpecified
    {
      get { return _nCommiterID != null; }
      set
      {
        if (value == (_nCommiterID == null))
          _nCommiterID = value ? this.nCommiterID : (long?)null;
      }
    }
    private bool ShouldSerializenCommiterID() { return nCommiterIDSpecified; }
    private void ResetnCommiterID() { nCommiterIDSpecified = false; }

    private global::RALSAVO.QuestionResult? _result;
    /// <summary>
    /// result is field 3 here and field 2 in TSKAnswerQuestionResp. Both use TwosComplement, so the
    /// value encodes the same way and only the key differs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::RALSAVO.QuestionResult result
    {
      // The fallback matches TSKAnswerQuestionResp, so both classes report None for a missing
      // result.
      get { return _result ?? global::RALSAVO.QuestionResult.enmQuestionResult_None; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      set
      {
        if (value == (_result == null))
          _result = value ? this.result : (global::RALSAVO.QuestionResult?)null;
      }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    /// <summary>
    /// Unknown fields read into this notification survive if the same instance is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
