/*
 * Declares protobuf-net message contracts: a prize-mail request filtered by platform, zone, time,
 * level, VIP and role-creation ranges, carrying a title, a body and an item list; request/response
 * pairs for raffle frame info, raffle info and raffle prizes; and a raffle operation request. Each
 * scalar member is held in a nullable backing field, so whether it was set is tracked apart from
 * its value. The public getter substitutes a default, the Specified property reports or clears
 * presence, and the private ShouldSerialize and Reset methods let protobuf-net write a member only
 * when it is set. Repeated members are readonly lists filled in place, and each type keeps an
 * extension object for fields these contracts do not declare.
 */
namespace RALSAVO {
  /// <summary>
  /// Request describing a prize mail. The tags 1 through 14 are each member's identity on the wire,
  /// so renumbering or reusing a tag breaks compatibility with peers that decode the same message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGmPrizeMailReq")]
  public class ACSGmPrizeMailReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Null until assigned, and null means the member is left out of the encoded message. The
    /// getter reports 0 either way, so nPlatIDSpecified is the only way to tell "unset" from "set
    /// to 0".
    /// </summary>
    private int? _nPlatID;
    /// <summary>
    /// The start and end times are stored as given, with no ordering check between them.
    /// </summary>
    private int? _nStartTime;
    private int? _nEndTime;
    private int? _nZoneID;
    /// <summary>
    /// The level bounds, like the VIP and role-creation-time bounds below, are independent fields.
    /// Setting only one bound of a pair leaves the other absent from the message rather than zero.
    /// </summary>
    private int? _nMinLevel;
    private int? _nMaxLevel;
    private int? _nMinVip;
    private int? _nMaxVip;
    private int? _nMinCreateRoleTime;
    private int? _nMaxCreateRoleTime;
    /// <summary>
    /// The class gives the source value no meaning beyond carrying it as an optional int.
    /// </summary>
    private int? _nSource;
    /// <summary>
    /// Title and content stay null until assigned, which keeps them off the wire. Assigning an
    /// empty string marks them present, so an empty string is still encoded.
    /// </summary>
    private string _szTitle;
    private string _szContent;
    /// <summary>
    /// The list is readonly and created with the instance, so callers add items to it rather than
    /// replacing it. On deserialization, items are appended to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _arrItemList = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
    /// <summary>
    /// TwosComplement is a plain varint. Small non-negative values are short, for example 5 takes
    /// one byte. A negative value such as -1 is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nPlatID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlatID
    {
      // Falls back to 0 when the field was never set or was cleared.
      get { return _nPlatID ?? default(int); }
      // Any assignment, including 0, makes the member present, so ShouldSerializenPlatID returns
      // true and the value is written.
      set { _nPlatID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlatIDSpecified
    {
      get { return _nPlatID != null; }
      // Acts only when the requested state differs from the current one. Trace: when the field is
      // null and true is assigned, the condition is true == true, and the field becomes the
      // getter's value, 0. When the field holds 7 and false is assigned, false == false, and the
      // field becomes null. Assigning true to a set field, or false to an unset one, changes
      // nothing.
      set { if (value == (_nPlatID== null)) _nPlatID = value ? nPlatID : (int?)null; }
    }
    /// <summary>
    /// protobuf-net looks up a private ShouldSerialize method by member name and skips writing the
    /// member when it returns false.
    /// </summary>
    private bool ShouldSerializenPlatID() { return nPlatIDSpecified; }
    /// <summary>
    /// protobuf-net calls Reset by convention to return the member to its unset state. That state
    /// is null, not 0.
    /// </summary>
    private void ResetnPlatID() { nPlatIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nStartTime== null)) _nStartTime = value ? nStartTime : (int?)null; }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }

    /// <summary>
    /// The end time follows the same optional-int pattern as the start time. An unset end time
    /// reads 0 and is not encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nEndTime== null)) _nEndTime = value ? nEndTime : (int?)null; }
    }
    private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
    private void ResetnEndTime() { nEndTimeSpecified = false; }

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
      set { if (value == (_nZoneID== null)) _nZoneID = value ? nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nMinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMinLevel
    {
      get { return _nMinLevel ?? default(int); }
      set { _nMinLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMinLevelSpecified
    {
      get { return _nMinLevel != null; }
      set { if (value == (_nMinLevel== null)) _nMinLevel = value ? nMinLevel : (int?)null; }
    }
    private bool ShouldSerializenMinLevel() { return nMinLevelSpecified; }
    private void ResetnMinLevel() { nMinLevelSpecified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMaxLevel
    {
      get { return _nMaxLevel ?? default(int); }
      set { _nMaxLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMaxLevelSpecified
    {
      get { return _nMaxLevel != null; }
      set { if (value == (_nMaxLevel== null)) _nMaxLevel = value ? nMaxLevel : (int?)null; }
    }
    private bool ShouldSerializenMaxLevel() { return nMaxLevelSpecified; }
    private void ResetnMaxLevel() { nMaxLevelSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nMinVip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMinVip
    {
      get { return _nMinVip ?? default(int); }
      set { _nMinVip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMinVipSpecified
    {
      get { return _nMinVip != null; }
      set { if (value == (_nMinVip== null)) _nMinVip = value ? nMinVip : (int?)null; }
    }
    private bool ShouldSerializenMinVip() { return nMinVipSpecified; }
    private void ResetnMinVip() { nMinVipSpecified = false; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nMaxVip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMaxVip
    {
      get { return _nMaxVip ?? default(int); }
      set { _nMaxVip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMaxVipSpecified
    {
      get { return _nMaxVip != null; }
      set { if (value == (_nMaxVip== null)) _nMaxVip = value ? nMaxVip : (int?)null; }
    }
    private bool ShouldSerializenMaxVip() { return nMaxVipSpecified; }
    private void ResetnMaxVip() { nMaxVipSpecified = false; }

    /// <summary>
    /// The bounds on role creation time use tags 9 and 10. Like every int member in this request,
    /// they are encoded with TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nMinCreateRoleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMinCreateRoleTime
    {
      get { return _nMinCreateRoleTime ?? default(int); }
      set { _nMinCreateRoleTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMinCreateRoleTimeSpecified
    {
      get { return _nMinCreateRoleTime != null; }
      set { if (value == (_nMinCreateRoleTime== null)) _nMinCreateRoleTime = value ? nMinCreateRoleTime : (int?)null; }
    }
    private bool ShouldSerializenMinCreateRoleTime() { return nMinCreateRoleTimeSpecified; }
    private void ResetnMinCreateRoleTime() { nMinCreateRoleTimeSpecified = false; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nMaxCreateRoleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMaxCreateRoleTime
    {
      get { return _nMaxCreateRoleTime ?? default(int); }
      set { _nMaxCreateRoleTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMaxCreateRoleTimeSpecified
    {
      get { return _nMaxCreateRoleTime != null; }
      set { if (value == (_nMaxCreateRoleTime== null)) _nMaxCreateRoleTime = value ? nMaxCreateRoleTime : (int?)null; }
    }
    private bool ShouldSerializenMaxCreateRoleTime() { return nMaxCreateRoleTimeSpecified; }
    private void ResetnMaxCreateRoleTime() { nMaxCreateRoleTimeSpecified = false; }

    /// <summary>
    /// The source uses tag 11 and follows the same presence rules as the other optional ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nSource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSource
    {
      get { return _nSource ?? default(int); }
      set { _nSource = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSourceSpecified
    {
      get { return _nSource != null; }
      set { if (value == (_nSource== null)) _nSource = value ? nSource : (int?)null; }
    }
    private bool ShouldSerializenSource() { return nSourceSpecified; }
    private void ResetnSource() { nSourceSpecified = false; }

    /// <summary>
    /// DataFormat.Default for a string means a length-prefixed UTF-8 field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"szTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szTitle
    {
      // Returns an empty string instead of null, so readers never see null. They cannot tell
      // "unset" from "set to empty" without szTitleSpecified.
      get { return _szTitle ?? ""; }
      set { _szTitle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szTitleSpecified
    {
      get { return _szTitle != null; }
      // Setting szTitleSpecified to true on an unset title stores the empty string returned by the
      // getter, so the title becomes present with zero length.
      set { if (value == (_szTitle== null)) _szTitle = value ? szTitle : (string)null; }
    }
    private bool ShouldSerializeszTitle() { return szTitleSpecified; }
    private void ResetszTitle() { szTitleSpecified = false; }

    /// <summary>
    /// The content uses the same pattern as the title, under tag 13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"szContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szContent
    {
      get { return _szContent ?? ""; }
      set { _szContent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szContentSpecified
    {
      get { return _szContent != null; }
      set { if (value == (_szContent== null)) _szContent = value ? szContent : (string)null; }
    }
    private bool ShouldSerializeszContent() { return szContentSpecified; }
    private void ResetszContent() { szContentSpecified = false; }

    /// <summary>
    /// A repeated field, so it has no IsRequired or Specified pair. An empty list contributes no
    /// bytes to the message, and each ItemBase is written as its own embedded element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"arrItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ItemBase> arrItemList
    {
      // Getter only. Deserialization appends into this same instance, so a reused request object
      // accumulates items unless the list is cleared first.
      get { return _arrItemList; }
    }

    /// <summary>
    /// Holds field data that the declared members do not cover. It stays null until the extension
    /// object is first requested with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net's helper, which creates the extension store in place only when
    /// createIfMissing is true. Otherwise it returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response to the prize-mail request. Its only declared content is an optional error code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGmPrizeMailResp")]
  public class ACSGmPrizeMailResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values so that small negatives stay short. For example, -1 encodes as 1,
    /// 1 as 2 and -2 as 3, each a single byte, where TwosComplement would spend ten bytes on -1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent error code reads as 0. Check nErrorCodeSpecified to tell whether the peer
      // actually sent one.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Same presence toggle as the request members. Setting true on an unset code stores 0
      // explicitly.
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no members. An instance encodes to an empty payload unless its extension store has
  /// picked up data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRaffleFrameInfoReq")]
  public class ACSGetRaffleFrameInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response pairing an optional error code with a list of RflFrameInfo entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRaffleFrameInfoResp")]
  public class ACSGetRaffleFrameInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// Readonly and preallocated. Decoded entries are appended to it, and an empty list is simply
    /// not written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.RflFrameInfo> _arrFrameInfo = new global::System.Collections.Generic.List<RALSAVO.RflFrameInfo>();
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
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// The repeated frame entries use tag 2, after the error code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"arrFrameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.RflFrameInfo> arrFrameInfo
    {
      get { return _arrFrameInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying one optional RaffleType.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRaffleInfoReq")]
  public class ACSGetRaffleInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private RALSAVO.RaffleType? _type;
    /// <summary>
    /// Enums are written as their underlying integer with TwosComplement, so a negative enum value
    /// would cost ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.RaffleType type
    {
      // An unset type reads as enmRaffleType_Null. Explicitly setting enmRaffleType_Null still
      // marks the field present, and it is encoded.
      get { return _type ?? RALSAVO.RaffleType.enmRaffleType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // Turning presence on for an unset type stores enmRaffleType_Null. Turning it off clears the
      // field back to null.
      set { if (value == (_type== null)) _type = value ? type : (RALSAVO.RaffleType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying an optional error code and a list of RflInfo entries under tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRaffleInfoResp")]
  public class ACSGetRaffleInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// Filled in place. Callers read entries from it and never assign it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.RflInfo> _arrInfo = new global::System.Collections.Generic.List<RALSAVO.RflInfo>();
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
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, Name=@"arrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.RflInfo> arrInfo
    {
      get { return _arrInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request for raffle prizes, selected only by the optional type field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRafflePrizeReq")]
  public class ACSGetRafflePrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private RALSAVO.RaffleType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.RaffleType type
    {
      // The default for an unset type is the same as in the raffle-info request.
      get { return _type ?? RALSAVO.RaffleType.enmRaffleType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type = value ? type : (RALSAVO.RaffleType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying an error code, a RaffleType and the prize items, under tags 1, 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetRafflePrizeResp")]
  public class ACSGetRafflePrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private RALSAVO.RaffleType? _type;
    /// <summary>
    /// Prize items use the same ItemBase element type as the prize-mail item list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _arrPrize = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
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
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.RaffleType type
    {
      // An unset type reads as enmRaffleType_Null, independent of the error code.
      get { return _type ?? RALSAVO.RaffleType.enmRaffleType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type = value ? type : (RALSAVO.RaffleType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, Name=@"arrPrize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ItemBase> arrPrize
    {
      get { return _arrPrize; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request for a raffle action. It combines an operation kind, a raffle type, an id and a count,
  /// all optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSRaffleOperateReq")]
  public class ACSRaffleOperateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// All four members follow the nullable presence pattern, so any combination of them may be
    /// omitted from the message.
    /// </summary>
    private RALSAVO.RaffleOperate? _operate;
    private RALSAVO.RaffleType? _type;
    private int? _id;
    private int? _times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.RaffleOperate operate
    {
      // An unset operation reads as enmRaffleOperate_Null, so reading it cannot tell a missing
      // operation from an explicit null operation.
      get { return _operate ?? RALSAVO.RaffleOperate.enmRaffleOperate_Null; }
      set { _operate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool operateSpecified
    {
      get { return _operate != null; }
      // Presence toggle for the operation. Setting it true while unset stores
      // enmRaffleOperate_Null explicitly.
      set { if (value == (_operate== null)) _operate = value ? operate : (RALSAVO.RaffleOperate?)null; }
    }
    private bool ShouldSerializeoperate() { return operateSpecified; }
    private void Resetoperate() { operateSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.RaffleType type
    {
      get { return _type ?? RALSAVO.RaffleType.enmRaffleType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type = value ? type : (RALSAVO.RaffleType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// The id is an optional int with no range check, and it reads 0 when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id== null)) _id = value ? id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    /// <summary>
    /// The count is stored as given, so zero or negative values pass through the class unchanged.
    /// Being TwosComplement, a negative count would encode in ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      set { _times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      // Setting timesSpecified to true on an unset count stores 0, which is then encoded.
      set { if (value == (_times== null)) _times = value ? times : (int?)null; }
    }
    private bool ShouldSerializetimes() { return timesSpecified; }
    private void Resettimes() { timesSpecified = false; }

    /// <summary>
    /// The extension store for this request behaves the same as in the other contracts: it is
    /// created lazily and keeps fields this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
