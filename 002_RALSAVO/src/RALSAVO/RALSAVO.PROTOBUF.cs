/*
 * Defines protobuf-net message contracts for entering and leaving a room, watering a garden and
 * updating items, plus a create-room request and response pair. Every optional scalar sits in a
 * nullable backing field, so "absent" and "set to the default value" are different states. The
 * public getter substitutes a default when the field is absent. The matching Specified flag
 * reports presence, and ShouldSerialize lets the serializer skip absent fields. Repeated fields
 * are get-only lists that deserialization fills in place. Every class keeps unrecognised tags in
 * an extension object, so data it does not model survives a round trip.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;
namespace RALSAVO
{
  /// <summary>
  /// Room-entry message with three optional fields on tags 1 to 3. A fresh instance has no field
  /// present, so it serializes to an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterRoomEvent")]
  public class EnterRoomEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means tag 1 was never set or read. The public property and the Specified flag both
    /// derive their answers from this field.
    /// </summary>
    private long? _nRoleid;
    private RoomType? _roomType;
    private long? _nHostID;
    private global::ProtoBuf.IExtension extensionObject;

    public EnterRoomEvent() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleid
    {
      // An absent value reads as 0, so a 0 here cannot tell "unset" from "explicitly 0". Check
      // nRoleidSpecified when that matters.
      get { return _nRoleid ?? default(long); }
      // Assigning any value, including 0, marks the field present, and it will then be written to
      // the wire.
      set { _nRoleid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleidSpecified
    {
      get { return _nRoleid != null; }
      set
      {
        // Acts only when the requested state differs from the current one. Setting true on an
        // absent field stores the getter's default (0). Setting false on a present field clears it
        // to null. Setting true on a field already holding 42 leaves 42 unchanged.
        if (value == (_nRoleid == null))
          _nRoleid = value ? nRoleid : (long?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset by naming convention. The first decides whether
    /// tag 1 is emitted; the second clears the field back to absent.
    /// </summary>
    private bool ShouldSerializenRoleid() { return nRoleidSpecified; }
    private void ResetnRoleid() { nRoleidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomType roomType
    {
      // An absent room type reads as enmRoomType_None rather than failing, so callers see None
      // both when it was sent and when it was omitted.
      get { return _roomType ?? RoomType.enmRoomType_None; }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      set
      {
        if (value == (_roomType == null))
          _roomType = value ? roomType : (RoomType?)null;
      }
    }
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }

    /// <summary>
    /// Encoded as a plain varint, so a negative host id costs ten bytes on the wire, while small
    /// positive ids cost one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nHostID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nHostID
    {
      get { return _nHostID ?? default(long); }
      set { _nHostID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nHostIDSpecified
    {
      get { return _nHostID != null; }
      set
      {
        if (value == (_nHostID == null))
          _nHostID = value ? nHostID : (long?)null;
      }
    }
    private bool ShouldSerializenHostID() { return nHostIDSpecified; }
    private void ResetnHostID() { nHostIDSpecified = false; }

    /// <summary>
    /// Unknown tags met during deserialization are stored here. The extension object is created
    /// lazily, only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Room-exit message. It carries the same role and room fields as the entry message under the
  /// same tags 1 and 2, plus a reason and a time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitRoomEvent")]
  public class ExitRoomEvent : global::ProtoBuf.IExtensible
  {
    private long? _nRoleid;
    private RoomType? _roomType;
    private ExitRoomReason? _reason;
    private int? _nTime;
    private global::ProtoBuf.IExtension extensionObject;

    public ExitRoomEvent() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleid
    {
      get { return _nRoleid ?? default(long); }
      set { _nRoleid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleidSpecified
    {
      get { return _nRoleid != null; }
      set
      {
        if (value == (_nRoleid == null))
          _nRoleid = value ? nRoleid : (long?)null;
      }
    }
    private bool ShouldSerializenRoleid() { return nRoleidSpecified; }
    private void ResetnRoleid() { nRoleidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomType roomType
    {
      get { return _roomType ?? RoomType.enmRoomType_None; }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      set
      {
        if (value == (_roomType == null))
          _roomType = value ? roomType : (RoomType?)null;
      }
    }
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ExitRoomReason reason
    {
      // An absent reason reads as enmExitRoomReason_Normal. An exit with no reason on the wire is
      // therefore indistinguishable from a normal one unless reasonSpecified is checked.
      get { return _reason ?? ExitRoomReason.enmExitRoomReason_Normal; }
      set { _reason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reasonSpecified
    {
      get { return _reason != null; }
      set
      {
        if (value == (_reason == null))
          _reason = value ? reason : (ExitRoomReason?)null;
      }
    }
    private bool ShouldSerializereason() { return reasonSpecified; }
    private void Resetreason() { reasonSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTime
    {
      // An absent time reads as 0. Presence is tracked separately through nTimeSpecified.
      get { return _nTime ?? default(int); }
      set { _nTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeSpecified
    {
      get { return _nTime != null; }
      set
      {
        if (value == (_nTime == null))
          _nTime = value ? nTime : (int?)null;
      }
    }
    private bool ShouldSerializenTime() { return nTimeSpecified; }
    private void ResetnTime() { nTimeSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Garden-watering message holding two optional ids on tags 1 and 2, both defaulting to 0 when
  /// absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GardenWaterEvent")]
  public class GardenWaterEvent : global::ProtoBuf.IExtensible
  {
    private long? _roleid;
    private long? _aimid;
    private global::ProtoBuf.IExtension extensionObject;

    public GardenWaterEvent() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleid
    {
      get { return _roleid ?? default(long); }
      set { _roleid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleidSpecified
    {
      get { return _roleid != null; }
      set
      {
        if (value == (_roleid == null))
          _roleid = value ? roleid : (long?)null;
      }
    }
    private bool ShouldSerializeroleid() { return roleidSpecified; }
    private void Resetroleid() { roleidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"aimid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long aimid
    {
      get { return _aimid ?? default(long); }
      set { _aimid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool aimidSpecified
    {
      get { return _aimid != null; }
      set
      {
        if (value == (_aimid == null))
          _aimid = value ? aimid : (long?)null;
      }
    }
    private bool ShouldSerializeaimid() { return aimidSpecified; }
    private void Resetaimid() { aimidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Item-update message. Its repeated members are declared before tags 1 and 2, but wire order
  /// follows the tag numbers, not the order in the source.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateItemEvent")]
  public class UpdateItemEvent : global::ProtoBuf.IExtensible
  {
    private long? _nRoleID;
    private SourceChannel? _source;
    private global::ProtoBuf.IExtension extensionObject;

    public UpdateItemEvent() {}

    /// <summary>
    /// The list is readonly and created up front, so the property never returns null. protobuf-net
    /// appends decoded elements to the existing list, so merging into a reused instance adds to the
    /// old contents instead of replacing them.
    /// </summary>
    private readonly List<ItemUnit> _arrItemUnity = new List<ItemUnit>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrItemUnity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemUnit> arrItemUnity
    {
      get { return _arrItemUnity; }
    }

    private readonly List<int> _arrQuantity = new List<int>();
    /// <summary>
    /// Not marked packed, so each element is written with its own tag 4 key followed by a varint.
    /// Three quantities cost three keys, and a negative quantity costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"arrQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrQuantity
    {
      get { return _arrQuantity; }
    }

    /// <summary>
    /// Nothing in this class keeps this list the same length as the other three lists. Readers that
    /// pair elements by index must check the lengths themselves.
    /// </summary>
    private readonly List<int> _arrOldQuantity = new List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"arrOldQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrOldQuantity
    {
      get { return _arrOldQuantity; }
    }

    private readonly List<int> _arrNewQuantity = new List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"arrNewQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrNewQuantity
    {
      get { return _arrNewQuantity; }
    }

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
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // An absent source reads as enmSourceChannel_None. Use sourceSpecified to know whether the
      // sender actually supplied it.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set
      {
        if (value == (_source == null))
          _source = value ? source : (SourceChannel?)null;
      }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Create-room request. It carries the role id as a nullable scalar and two nested messages whose
  /// presence is signalled by null instead of a Specified flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASCreateRoomReq")]
  public class GASCreateRoomReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    /// <summary>
    /// Null means the nested message is absent. protobuf-net skips null members when writing and
    /// leaves them null when the tag is missing on read.
    /// </summary>
    private EnterRoomInfo _stEnterRoomInfo = null;
    private RoomGeneralInfo _stRoomGeneralInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    public GASCreateRoomReq() {}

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
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stEnterRoomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EnterRoomInfo stEnterRoomInfo
    {
      // Returns the stored reference directly, so changes made through it alter this request's
      // payload.
      get { return _stEnterRoomInfo; }
      set { _stEnterRoomInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomGeneralInfo stRoomGeneralInfo
    {
      get { return _stRoomGeneralInfo; }
      set { _stRoomGeneralInfo = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Create-room response. It pairs an error code and the role id with the resulting room details
  /// on tags 1 to 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASCreateRoomResp")]
  public class GASCreateRoomResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private RoomDetailInfo _stRoomDetailInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    public GASCreateRoomResp() {}

    /// <summary>
    /// ZigZag maps signed values to small unsigned ones before the varint, so negative codes stay
    /// short. For example, -1 becomes 1 and -2 becomes 3, each a single byte, where two's
    /// complement would spend ten bytes on -1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent error code reads as 0. Only nErrorCodeSpecified shows whether the sender wrote
      // one.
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
          _nErrorCode = value ? nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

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
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomDetailInfo stRoomDetailInfo
    {
      // Null when tag 3 was not present, so callers must test for null before reading room
      // details.
      get { return _stRoomDetailInfo; }
      set { _stRoomDetailInfo = value; }
    }

    /// <summary>
    /// Gives protobuf-net the response's store for unrecognised tags. It is created only when the
    /// serializer asks for it with createIfMissing set.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
