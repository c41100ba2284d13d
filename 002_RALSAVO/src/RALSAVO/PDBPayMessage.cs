/*
 * Defines protobuf-net message contracts for a payment result, a guide-stage request and response,
 * a random-name request and response, a role-name check request and response, and a button-click
 * request. Every data member uses the same pattern. A nullable backing field records whether the
 * value is present, a public property reads it with a fallback default, and an XxxSpecified
 * property exposes or toggles that presence. Private ShouldSerializeXxx and ResetXxx methods
 * follow the same naming convention. Each class also keeps an extension object, so fields it does
 * not declare can be held alongside the declared ones. The classes share no state, and no order of
 * calls is required.
 */
namespace RALSAVO
{
  /// <summary>
  /// Response carrying an error code at tag 1 and payment details at tags 2 to 11; every member is
  /// optional, so a sender may fill any subset, and the tag numbers, not the property names,
  /// identify each value on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBPayResp")]
  public class PDBPayResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Null means tag 1 is absent; the getter below then reports 0, so a missing code and an
    /// explicit 0 look alike unless nErrorCodeSpecified is checked.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps small negative codes short, for example -1 encodes as varint 1 and 1 as varint
    /// 2, one byte each, whereas plain two's complement would spend ten bytes on -1.
    /// </summary>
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
      // The assignment runs only when the requested state differs from the current one; with
      // _nErrorCode null, setting true stores this.nErrorCode, which is 0, making the field
      // present with value 0, while setting false on a present value clears it to null, and
      // repeating either call changes nothing.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// Private ShouldSerialize and Reset methods are not called anywhere in this file and are found
    /// by name through reflection conventions; renaming a property without renaming these pairs
    /// breaks that match.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private string _szPayer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szPayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szPayer
    {
      // A null string reads as string.Empty, so szPayer == "" cannot tell an absent field from an
      // explicitly empty one; szPayerSpecified can.
      get { return _szPayer ?? string.Empty; }
      set { _szPayer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szPayerSpecified
    {
      get { return _szPayer != null; }
      // For strings the same toggle stores string.Empty when presence is switched on from null, so
      // an empty length-prefixed string is then written for tag 2.
      set { if (value == (_szPayer == null)) _szPayer = value ? this.szPayer : (string)null; }
    }
    private bool ShouldSerializeszPayer() { return szPayerSpecified; }
    private void ResetszPayer() { szPayerSpecified = false; }

    private string _szAccountID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
      get { return _szAccountID ?? string.Empty; }
      set { _szAccountID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szAccountIDSpecified
    {
      get { return _szAccountID != null; }
      set { if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null; }
    }
    private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
    private void ResetszAccountID() { szAccountIDSpecified = false; }

    private int? _nZoneID;
    /// <summary>
    /// TwosComplement writes a plain varint, so small positive zone IDs take one or two bytes but
    /// any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nZoneID
    {
      get { return _nZoneID ?? default(int); }
      set { _nZoneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nZoneIDSpecified
    {
      get { return _nZoneID != null; }
      set { if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    private int? _nMoney;
    /// <summary>
    /// Presence is tracked by null, not by value, so assigning nMoney = 0 still marks tag 5 as
    /// present and writes it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nMoney == null)) _nMoney = value ? this.nMoney : (int?)null; }
    }
    private bool ShouldSerializenMoney() { return nMoneySpecified; }
    private void ResetnMoney() { nMoneySpecified = false; }

    private float? _nRMB;
    /// <summary>
    /// FixedSize makes nRMB a four-byte float on the wire whenever it is present, whatever its
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nRMB", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float nRMB
    {
      get { return _nRMB ?? default(float); }
      set { _nRMB = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRMBSpecified
    {
      get { return _nRMB != null; }
      set { if (value == (_nRMB == null)) _nRMB = value ? this.nRMB : (float?)null; }
    }
    private bool ShouldSerializenRMB() { return nRMBSpecified; }
    private void ResetnRMB() { nRMBSpecified = false; }

    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // An absent tag 7 reads as SourceChannel.enmSourceChannel_Pay, so only sourceSpecified shows
      // whether a sender actually supplied that channel.
      get { return _source ?? SourceChannel.enmSourceChannel_Pay; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      // Switching presence on from null stores the fallback enmSourceChannel_Pay as an explicit
      // value.
      set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private string _szOrder;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"szOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szOrder
    {
      // szOrder and szTransID follow the string rule above: absent reads as empty, and presence
      // comes only from the Specified property.
      get { return _szOrder ?? string.Empty; }
      set { _szOrder = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szOrderSpecified
    {
      get { return _szOrder != null; }
      set { if (value == (_szOrder == null)) _szOrder = value ? this.szOrder : (string)null; }
    }
    private bool ShouldSerializeszOrder() { return szOrderSpecified; }
    private void ResetszOrder() { szOrderSpecified = false; }

    private string _szTransID;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"szTransID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szTransID
    {
      get { return _szTransID ?? string.Empty; }
      set { _szTransID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szTransIDSpecified
    {
      get { return _szTransID != null; }
      set { if (value == (_szTransID == null)) _szTransID = value ? this.szTransID : (string)null; }
    }
    private bool ShouldSerializeszTransID() { return szTransIDSpecified; }
    private void ResetszTransID() { szTransIDSpecified = false; }

    private int? _nOldMoney;
    /// <summary>
    /// No code in this class relates nOldMoney, nNewMoney and nMoney; each is stored, defaulted and
    /// serialized on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nOldMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nOldMoney
    {
      get { return _nOldMoney ?? default(int); }
      set { _nOldMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nOldMoneySpecified
    {
      get { return _nOldMoney != null; }
      set { if (value == (_nOldMoney == null)) _nOldMoney = value ? this.nOldMoney : (int?)null; }
    }
    private bool ShouldSerializenOldMoney() { return nOldMoneySpecified; }
    private void ResetnOldMoney() { nOldMoneySpecified = false; }

    private int? _nNewMoney;
    /// <summary>
    /// Tag 11 is the highest tag in this message; a new member needs an unused tag number so that
    /// existing readers are not confused.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nNewMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nNewMoney
    {
      get { return _nNewMoney ?? default(int); }
      set { _nNewMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nNewMoneySpecified
    {
      get { return _nNewMoney != null; }
      set { if (value == (_nNewMoney == null)) _nNewMoney = value ? this.nNewMoney : (int?)null; }
    }
    private bool ShouldSerializenNewMoney() { return nNewMoneySpecified; }
    private void ResetnNewMoney() { nNewMoneySpecified = false; }

    /// <summary>
    /// Holds fields read from the wire that this class does not declare, so that they can be
    /// carried along and written out again; it stays null until something requests it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation: the object is reachable only through an IExtensible
    /// reference, and with createIfMissing false it can return null when nothing was stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request naming a role by a 64-bit ID and a guide stage; both members are optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGuideStageReq")]
  public class PDBGuideStageReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// A long in TwosComplement form takes one varint byte for values 0 to 127 and ten bytes for
    /// any negative ID.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private GuideStage? _guideStage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guideStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GuideStage guideStage
    {
      // An absent guideStage reads as enmGuideStage_None, so a request without tag 2 cannot be
      // told from one that explicitly sends None except through guideStageSpecified.
      get { return _guideStage ?? GuideStage.enmGuideStage_None; }
      set { _guideStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guideStageSpecified
    {
      get { return _guideStage != null; }
      set { if (value == (_guideStage == null)) _guideStage = value ? this.guideStage : (GuideStage?)null; }
    }
    private bool ShouldSerializeguideStage() { return guideStageSpecified; }
    private void ResetguideStage() { guideStageSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response holding the error code at tag 1 with nRoleID and guideStage moved to tags 2 and 3, so
  /// its tag layout differs from PDBGuideStageReq even though the property names match.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGuideStageResp")]
  public class PDBGuideStageResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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

    private long? _nRoleID;
    /// <summary>
    /// Here nRoleID is tag 2, whereas in the request it is tag 1; code that copies between the two
    /// must go through the properties, not the raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private GuideStage? _guideStage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guideStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GuideStage guideStage
    {
      // The same fallback to enmGuideStage_None applies when tag 3 is missing from the response.
      get { return _guideStage ?? GuideStage.enmGuideStage_None; }
      set { _guideStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guideStageSpecified
    {
      get { return _guideStage != null; }
      set { if (value == (_guideStage == null)) _guideStage = value ? this.guideStage : (GuideStage?)null; }
    }
    private bool ShouldSerializeguideStage() { return guideStageSpecified; }
    private void ResetguideStage() { guideStageSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no data members, so an instance serializes to an empty message unless extension data
  /// was stored in it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRandNameReq")]
  public class PDBGetRandNameReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response pairing an error code with a generated name string at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRandNameResp")]
  public class PDBGetRandNameResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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

    private string _szRandomName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szRandomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRandomName
    {
      // When tag 2 is absent the name reads as an empty string; callers must check
      // szRandomNameSpecified or nErrorCode to tell a failure from an empty name.
      get { return _szRandomName ?? string.Empty; }
      set { _szRandomName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRandomNameSpecified
    {
      get { return _szRandomName != null; }
      set { if (value == (_szRandomName == null)) _szRandomName = value ? this.szRandomName : (string)null; }
    }
    private bool ShouldSerializeszRandomName() { return szRandomNameSpecified; }
    private void ResetszRandomName() { szRandomNameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying a role name and a zone ID; either may be omitted, and the absent zone reads
  /// as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBCheckRoleNameReq")]
  public class PDBCheckRoleNameReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private string _szRoleName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      // A missing name reads as string.Empty, which a receiver cannot distinguish from an empty
      // name without szRoleNameSpecified.
      get { return _szRoleName ?? string.Empty; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string)null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }

    private int? _nZoneID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nZoneID
    {
      get { return _nZoneID ?? default(int); }
      set { _nZoneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nZoneIDSpecified
    {
      get { return _nZoneID != null; }
      set { if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response holding the error code, a CheckNameRet result, and the checked name and zone at tags
  /// 3 and 4, one higher than in the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBCheckRoleNameResp")]
  public class PDBCheckRoleNameResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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

    private CheckNameRet? _ret;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CheckNameRet ret
    {
      // When tag 2 is absent, ret reads as enmCheckNameRet_Succ; only retSpecified shows whether
      // the sender actually reported that result.
      get { return _ret ?? CheckNameRet.enmCheckNameRet_Succ; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      // Turning presence on from null stores enmCheckNameRet_Succ as an explicit value that will
      // then be written.
      set { if (value == (_ret == null)) _ret = value ? this.ret : (CheckNameRet?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private string _szRoleName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      get { return _szRoleName ?? string.Empty; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string)null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }

    private int? _nZoneID;
    /// <summary>
    /// nZoneID keeps the same name as in the request but sits at tag 4 here instead of tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nZoneID
    {
      get { return _nZoneID ?? default(int); }
      set { _nZoneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nZoneIDSpecified
    {
      get { return _nZoneID != null; }
      set { if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request naming a role ID and an integer nButtun, both optional; an absent nButtun reads as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBButtunClickReq")]
  public class PDBButtunClickReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private int? _nButtun;
    /// <summary>
    /// This attribute uses a plain string literal for Name instead of the verbatim @ form; with no
    /// escape characters the value is the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nButtun", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int nButtun
    {
      // A missing nButtun and an explicit 0 both read as 0; nButtunSpecified separates them.
      get { return _nButtun ?? default(int); }
      set { _nButtun = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nButtunSpecified
    {
      get { return _nButtun != null; }
      set { if (value == (_nButtun == null)) _nButtun = value ? this.nButtun : (int?)null; }
    }
    private bool ShouldSerializenButtun() { return nButtunSpecified; }
    private void ResetnButtun() { nButtunSpecified = false; }

    /// <summary>
    /// Like the other messages, unknown tags are kept here rather than dropped, so a newer sender's
    /// extra fields survive a read and a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
