/*
 * Defines protobuf-net message contracts, one class per message, for request and response pairs
 * covering a treasure hunt result, a reward-info lookup and claim, and a turntable's info, record
 * and claim calls. Each optional scalar keeps a nullable backing field, so "never set" and "set to
 * the default" stay distinct. The public property, its Specified flag and the private
 * ShouldSerialize/Reset pair all read or write that one field, and the serializer writes a field
 * only when it is present. Repeated fields are read-only lists created with the object, so they
 * are never null. Each class also keeps a lazily created extension object that stores fields the
 * contract does not declare.
 */
namespace RALSAVO
{
  /// <summary>
  /// Response with an error code, an operation enum, two counters and three repeated lists. The
  /// ProtoContract Name, not the C# class name, is the message name used in the schema, so renaming
  /// the class alone does not change it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSHuntTreasureResp")]
  public class ACSHuntTreasureResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public ACSHuntTreasureResp() {}

    /// <summary>
    /// Null means the field was neither received nor assigned. Every optional scalar below uses the
    /// same nullable-field, property, Specified, ShouldSerialize and Reset layout, so a change to
    /// this pattern has to be repeated in each copy.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps small negative numbers to small unsigned ones, so an error code of -1 is written
    /// as 1 in one byte. Plain two's complement would take ten bytes. The sender and receiver must
    /// agree on this format, because the same bytes decode to a different number under the other
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An unset field reads as 0, the same as an explicit 0. Callers that must tell "no error
      // code sent" from "error code 0" have to check nErrorCodeSpecified instead.
      get { return _nErrorCode ?? default(int); }
      // Any assignment marks the field present, including 0, so assigning 0 still puts the field
      // on the wire.
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // The setter only acts when the flag actually changes. Example: with the field null, setting
      // true stores the getter's default (0) and makes it present. Setting false on a present
      // field nulls it. Setting true on a present field, or false on an absent one, leaves the
      // value unchanged.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// Serializers that follow the ShouldSerialize/Reset naming convention use these two methods to
    /// skip absent fields and to clear them. Reset simply goes through the Specified setter.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private HuntTreasureOpt? _opt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public HuntTreasureOpt opt
    {
      get { return _opt ?? HuntTreasureOpt.enmHuntTreasureOpt_Null; }
      set { _opt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool optSpecified
    {
      get { return _opt != null; }
      set { if (value == (_opt == null)) _opt = value ? this.opt : (HuntTreasureOpt?)null; }
    }
    private bool ShouldSerializeopt() { return optSpecified; }
    private void Resetopt() { optSpecified = false; }

    private int? _exchangeTimes;
    /// <summary>
    /// TwosComplement writes a negative int as a ten-byte varint. The format only costs space if
    /// these counters can go negative. Changing it breaks decoding between peers that disagree.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchangeTimes
    {
      get { return _exchangeTimes ?? default(int); }
      set { _exchangeTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exchangeTimesSpecified
    {
      get { return _exchangeTimes != null; }
      set { if (value == (_exchangeTimes == null)) _exchangeTimes = value ? this.exchangeTimes : (int?)null; }
    }
    private bool ShouldSerializeexchangeTimes() { return exchangeTimesSpecified; }
    private void ResetexchangeTimes() { exchangeTimesSpecified = false; }

    private int? _totalExchangeTimes;
    /// <summary>
    /// totalExchangeTimes is an independent field. This class does not check that it is at least
    /// exchangeTimes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalExchangeTimes
    {
      get { return _totalExchangeTimes ?? default(int); }
      set { _totalExchangeTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool totalExchangeTimesSpecified
    {
      get { return _totalExchangeTimes != null; }
      set { if (value == (_totalExchangeTimes == null)) _totalExchangeTimes = value ? this.totalExchangeTimes : (int?)null; }
    }
    private bool ShouldSerializetotalExchangeTimes() { return totalExchangeTimesSpecified; }
    private void ResettotalExchangeTimes() { totalExchangeTimesSpecified = false; }

    /// <summary>
    /// The list is created with the object and has no setter, so callers add to or clear the
    /// existing instance and never see null. During decoding each element read for tag 5 is
    /// appended to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _idList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"idList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> idList
    {
      get { return _idList; }
    }

    private readonly global::System.Collections.Generic.List<int> _lightList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// lightList is a separate repeated field at tag 6. Nothing in this class ties its length or
    /// order to idList.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"lightList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> lightList
    {
      get { return _lightList; }
    }

    private readonly global::System.Collections.Generic.List<ItemBase> _prizeList = new global::System.Collections.Generic.List<ItemBase>();
    /// <summary>
    /// DataFormat.Default makes each ItemBase a nested length-delimited message, so ItemBase must
    /// itself be a protobuf contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> prizeList
    {
      get { return _prizeList; }
    }
    /// <summary>
    /// Holds fields received under tag numbers this class does not declare, so a decode and
    /// re-encode keeps them rather than dropping them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false, the field stays unallocated until it is needed. With true,
    /// protobuf-net creates and stores an extension object through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying only a 64-bit role id. An empty instance is a valid message that carries no
  /// fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetDreamAutumnRewardInfoReq")]
  public class ACSGetDreamAutumnRewardInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public ACSGetDreamAutumnRewardInfoReq() {}

    private long? _roleID;
    /// <summary>
    /// A long field under TwosComplement costs up to ten bytes, and a negative id always takes ten.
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying an error code and two lists of nested messages. Either list may be empty,
  /// since nothing here requires entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetDreamAutumnRewardInfoResp")]
  public class ACSGetDreamAutumnRewardInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public ACSGetDreamAutumnRewardInfoResp() {}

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

    private readonly global::System.Collections.Generic.List<shouldCollectedItemInfo> _arrScii = new global::System.Collections.Generic.List<shouldCollectedItemInfo>();
    /// <summary>
    /// arrScii holds nested shouldCollectedItemInfo messages at tag 2. Adding to the list is the
    /// only way to fill it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"arrScii", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<shouldCollectedItemInfo> arrScii
    {
      get { return _arrScii; }
    }

    private readonly global::System.Collections.Generic.List<rewardItemInfo> _arrRii = new global::System.Collections.Generic.List<rewardItemInfo>();
    /// <summary>
    /// arrRii is decoded independently of arrScii. Nothing here matches entries between the two
    /// lists by index.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrRii", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rewardItemInfo> arrRii
    {
      get { return _arrRii; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Claim request keyed by a single reward id. If rewardId is never set, it is not sent at all,
  /// rather than sent as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSReceiveDreamAutumnRewardReq")]
  public class ACSReceiveDreamAutumnRewardReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public ACSReceiveDreamAutumnRewardReq() {}

    private int? _rewardId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return _rewardId ?? default(int); }
      set { _rewardId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardIdSpecified
    {
      get { return _rewardId != null; }
      set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (int?)null; }
    }
    private bool ShouldSerializerewardId() { return rewardIdSpecified; }
    private void ResetrewardId() { rewardIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying only an error code. The same ZigZag format and presence rules apply as in
  /// the other responses.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSReceiveDreamAutumnRewardResp")]
  public class ACSReceiveDreamAutumnRewardResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public ACSReceiveDreamAutumnRewardResp() {}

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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same single-field role id request as the other info requests, under the name nRoleId at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRechargeTurntableInfoReq")]
  public class ACSGetRechargeTurntableInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public ACSGetRechargeTurntableInfoReq() {}

    private long? _nRoleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleId
    {
      get { return _nRoleId ?? default(long); }
      set { _nRoleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIdSpecified
    {
      get { return _nRoleId != null; }
      set { if (value == (_nRoleId == null)) _nRoleId = value ? this.nRoleId : (long?)null; }
    }
    private bool ShouldSerializenRoleId() { return nRoleIdSpecified; }
    private void ResetnRoleId() { nRoleIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Turntable info response. The prize list is at tag 2, before the scalar fields. Tags, not
  /// member order, decide wire identity, so renumbering breaks compatibility with peers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRechargeTurntableInfoResp")]
  public class ACSGetRechargeTurntableInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public ACSGetRechargeTurntableInfoResp() {}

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

    private readonly global::System.Collections.Generic.List<ItemBase> _stPrizeList = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(2, Name=@"stPrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> stPrizeList
    {
      get { return _stPrizeList; }
    }

    private int? _nDrawTimes;
    /// <summary>
    /// nDrawTimes reads 0 both when absent and when sent as 0, so check nDrawTimesSpecified if the
    /// two cases differ.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDrawTimes
    {
      get { return _nDrawTimes ?? default(int); }
      set { _nDrawTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDrawTimesSpecified
    {
      get { return _nDrawTimes != null; }
      set { if (value == (_nDrawTimes == null)) _nDrawTimes = value ? this.nDrawTimes : (int?)null; }
    }
    private bool ShouldSerializenDrawTimes() { return nDrawTimesSpecified; }
    private void ResetnDrawTimes() { nDrawTimesSpecified = false; }

    private int? _nStartTime;
    /// <summary>
    /// nStartTime and nEndTime are plain 32-bit ints. This class does not convert them or check
    /// that the end follows the start.
    /// </summary>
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
      set { if (value == (_nStartTime == null)) _nStartTime = value ? this.nStartTime : (int?)null; }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }

    private int? _nEndTime;
    /// <summary>
    /// nEndTime can be present without nStartTime, and the reverse. Each has its own flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nEndTime
    {
      get { return _nEndTime ?? default(int); }
      set { _nEndTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nEndTimeSpecified
    {
      get { return _nEndTime != null; }
      set { if (value == (_nEndTime == null)) _nEndTime = value ? this.nEndTime : (int?)null; }
    }
    private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
    private void ResetnEndTime() { nEndTimeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request for the turntable's award record. Its layout matches the info request, but it is a
  /// separate contract with its own message name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRechargeTurntableAwardSituationReq")]
  public class ACSGetRechargeTurntableAwardSituationReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public ACSGetRechargeTurntableAwardSituationReq() {}

    private long? _nRoleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleId
    {
      get { return _nRoleId ?? default(long); }
      set { _nRoleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIdSpecified
    {
      get { return _nRoleId != null; }
      set { if (value == (_nRoleId == null)) _nRoleId = value ? this.nRoleId : (long?)null; }
    }
    private bool ShouldSerializenRoleId() { return nRoleIdSpecified; }
    private void ResetnRoleId() { nRoleIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with an error code, a draw count and a list of records. Unlike the info response, the
  /// count here sits at tag 2 and the list at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRechargeTurntableAwardSituationResp")]
  public class ACSGetRechargeTurntableAwardSituationResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public ACSGetRechargeTurntableAwardSituationResp() {}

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

    private int? _nDrawTimes;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDrawTimes
    {
      get { return _nDrawTimes ?? default(int); }
      set { _nDrawTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDrawTimesSpecified
    {
      get { return _nDrawTimes != null; }
      set { if (value == (_nDrawTimes == null)) _nDrawTimes = value ? this.nDrawTimes : (int?)null; }
    }
    private bool ShouldSerializenDrawTimes() { return nDrawTimesSpecified; }
    private void ResetnDrawTimes() { nDrawTimesSpecified = false; }

    /// <summary>
    /// Each record is a nested RechargeTurntableRecord message. The list keeps the order in which
    /// entries were decoded or added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RechargeTurntableRecord> _stPrizeRecord = new global::System.Collections.Generic.List<RechargeTurntableRecord>();
    [global::ProtoBuf.ProtoMember(3, Name=@"stPrizeRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeTurntableRecord> stPrizeRecord
    {
      get { return _stPrizeRecord; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Claim request with a role id and a draw count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSReceiveRechargeTurntableRewardReq")]
  public class ACSReceiveRechargeTurntableRewardReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public ACSReceiveRechargeTurntableRewardReq() {}

    private long? _nRoleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleId
    {
      get { return _nRoleId ?? default(long); }
      set { _nRoleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIdSpecified
    {
      get { return _nRoleId != null; }
      set { if (value == (_nRoleId == null)) _nRoleId = value ? this.nRoleId : (long?)null; }
    }
    private bool ShouldSerializenRoleId() { return nRoleIdSpecified; }
    private void ResetnRoleId() { nRoleIdSpecified = false; }

    private int? _nDrowTimes;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nDrowTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDrowTimes
    {
      // Unlike the other fields, an absent nDrowTimes reads as 1, not 0. It is still only written
      // when present, so a receiver that leaves the field absent falls back to its own default,
      // not to this 1.
      get { return _nDrowTimes ?? (int)1; }
      set { _nDrowTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDrowTimesSpecified
    {
      get { return _nDrowTimes != null; }
      // Example: with the field null, setting nDrowTimesSpecified to true stores 1, the getter's
      // default, so the request now sends an explicit draw count of 1.
      set { if (value == (_nDrowTimes == null)) _nDrowTimes = value ? this.nDrowTimes : (int?)null; }
    }
    /// <summary>
    /// Only an assigned count is sent. Assigning 1 explicitly makes it present on the wire, even
    /// though reading it gives 1 either way.
    /// </summary>
    private bool ShouldSerializenDrowTimes() { return nDrowTimesSpecified; }
    private void ResetnDrowTimes() { nDrowTimesSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
