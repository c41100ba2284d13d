/*
 * Protobuf-net message contracts for role skill-slot updates, item info lookup, item change
 * notices, item advancement and title updates, in request/response/notification pairs. Each
 * optional scalar sits in a nullable backing field: its getter falls back to 0 or the None enum
 * value when unset, its Specified flag reports presence, and protobuf-net finds the private
 * ShouldSerializeX/ResetX pair by naming convention so only present fields are written. Repeated
 * fields are readonly lists created with the object and filled by Add, never replaced. Each class
 * keeps wire fields it does not know in an extension object through IExtensible, so they can be
 * kept when the message is passed on.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace RALSAVO
{
    //请求PDB之前，更新角色的默认技能表(客户端发给SOO,SOO再转发给PDB)
[Serializable, ProtoContract(Name=@"PDBUpdateSkillSlotReq")]
public class PDBUpdateSkillSlotReq : IExtensible, ProtoBuf.IReq {
  /// <summary>
  /// A null here means the field never arrived or was never set; the getter hides this by returning
  /// 0, so callers who must tell "absent" from "zero" have to check nRoleIDSpecified.
  /// </summary>
  private long? _nRoleID;
  /// <summary>
  /// TwosComplement writes a plain varint, so a non-negative id costs one to ten bytes by size,
  /// while any negative long always takes ten bytes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    // Example: on a fresh object nRoleID reads 0 and nRoleIDSpecified is false; after nRoleID = 0
    // it still reads 0, but Specified turns true and the 0 is serialized.
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    // Setting true on an unset field stores the getter's current value, which is 0; setting false
    // drops the value to null; setting the flag to what it already is changes nothing, so true
    // never overwrites a set id.
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  /// <summary>
  /// protobuf-net looks this method up by name, private or not, and skips the field when it returns
  /// false; the same pair is repeated for every optional scalar below.
  /// </summary>
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Created once with the object and never null; the deserializer adds decoded elements to this
  /// existing instance, so reading into a reused object appends rather than replaces.
  /// </summary>
  private readonly List<int> _arrSlotIdx = new List<int>();
  /// <summary>
  /// Not packed, so each slot index goes out with its own tag; an empty list writes nothing and
  /// reads back as empty.
  /// </summary>
  [ProtoMember(2, Name=@"arrSlotIdx", DataFormat = DataFormat.TwosComplement)]
  public List<int> arrSlotIdx { get { return _arrSlotIdx; } }

  /// <summary>
  /// Kept separately from arrSlotIdx on the wire, so any pairing of the two lists by position is up
  /// to the code that fills them.
  /// </summary>
  private readonly List<GameSkillID> _arrSkillID = new List<GameSkillID>();
  [ProtoMember(3, Name=@"arrSkillID", DataFormat = DataFormat.TwosComplement)]
  public List<GameSkillID> arrSkillID { get { return _arrSkillID; } }

  /// <summary>
  /// Starts null and stays null until an extension is requested with createIfMissing true or the
  /// deserializer meets an unknown field.
  /// </summary>
  private IExtension extensionObject;
  /// <summary>
  /// The field is passed by ref so the helper can store a newly created extension here; with
  /// createIfMissing false it may return null.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    
    //返回请求(SOO发送给客户端)
[Serializable, ProtoContract(Name=@"PDBUpdateSkillSlotResp")]
public class PDBUpdateSkillSlotResp : IExtensible, ProtoBuf.IResp {
  /// <summary>
  /// ZigZag keeps small negative codes short: -1 encodes as 1 and 1 as 2, each one byte, where
  /// TwosComplement would spend ten bytes on -1.
  /// </summary>
  private int? _nErrorCode;
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
    // An unset error code reads 0 exactly like an explicit 0, so nErrorCodeSpecified is the only
    // way to see whether the sender filled it in.
    get { return _nErrorCode.HasValue ? _nErrorCode.Value : (int)0; }
    set { _nErrorCode = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
    get { return _nErrorCode != null; }
    set { var x = _nErrorCode != null;
          if (value != x) { _nErrorCode = value ? nErrorCode : default(int?); }
        }
  }
  private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
  private void ResetnErrorCode() { nErrorCodeSpecified = false; }

  /// <summary>
  /// Tags here are shifted by one from the request because the error code takes tag 1, so a request
  /// body cannot be read as a response.
  /// </summary>
  private long? _nRoleID;
  [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Tag 3 in this type; the lists carry the same element types as in the request.
  /// </summary>
  private readonly List<int> _arrSlotIdx = new List<int>();
  [ProtoMember(3, Name=@"arrSlotIdx", DataFormat = DataFormat.TwosComplement)]
  public List<int> arrSlotIdx { get { return _arrSlotIdx; } }

  private readonly List<GameSkillID> _arrSkillID = new List<GameSkillID>();
  [ProtoMember(4, Name=@"arrSkillID", DataFormat = DataFormat.TwosComplement)]
  public List<GameSkillID> arrSkillID { get { return _arrSkillID; } }

  /// <summary>
  /// Same lazy extension storage as in the request class.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    //获取道具信息请求
[Serializable, ProtoContract(Name=@"PDBGetItemInfoReq")]
public class PDBGetItemInfoReq : IExtensible, ProtoBuf.IReq {
  private long? _nRoleID;
  [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Unsigned ids with TwosComplement are plain varints, so values above long.MaxValue still
  /// encode, in ten bytes.
  /// </summary>
  private readonly List<ulong> _arrItemInsID = new List<ulong>();
  [ProtoMember(2, Name=@"arrItemInsID", DataFormat = DataFormat.TwosComplement)]
  public List<ulong> arrItemInsID { get { return _arrItemInsID; } }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    //获取道具信息(通用返回包，SOO将角色的道具信息返回给SLE)
[Serializable, ProtoContract(Name=@"PDBGetItemInfoResp")]
public class PDBGetItemInfoResp : IExtensible, ProtoBuf.IResp {
  /// <summary>
  /// Same ZigZag error-code layout as the other responses; unset reads 0.
  /// </summary>
  private int? _nErrorCode;
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
    get { return _nErrorCode.HasValue ? _nErrorCode.Value : (int)0; }
    set { _nErrorCode = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
    get { return _nErrorCode != null; }
    set { var x = _nErrorCode != null;
          if (value != x) { _nErrorCode = value ? nErrorCode : default(int?); }
        }
  }
  private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
  private void ResetnErrorCode() { nErrorCodeSpecified = false; }

  private long? _nRoleID;
  [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// DataFormat.Default makes each ItemUnit an embedded length-delimited message, one per element;
  /// a lookup that matched nothing leaves the list empty and writes no bytes for it.
  /// </summary>
  private readonly List<ItemUnit> _arrItemUnit = new List<ItemUnit>();
  [ProtoMember(3, Name=@"arrItemUnit", DataFormat = DataFormat.Default)]
  public List<ItemUnit> arrItemUnit { get { return _arrItemUnit; } }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    //道具删除通知
[Serializable, ProtoContract(Name=@"PDBItemDeleteNoti")]
public class PDBItemDeleteNoti : IExtensible, ProtoBuf.INoti {
  private long? _nRoleID;
  [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Stored as the enum's integer value in a varint; an unset source reads as
  /// enmSourceChannel_None.
  /// </summary>
  private SourceChannel? _source;
  [ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = DataFormat.TwosComplement)]
  public SourceChannel source
  {
    // The getter's fallback and an explicitly sent None read the same, so sourceSpecified is
    // needed to tell them apart.
    get { return _source.HasValue ? _source.Value : SourceChannel.enmSourceChannel_None; }
    set { _source = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool sourceSpecified
  {
    get { return _source != null; }
    set { var x = _source != null;
          if (value != x) { _source = value ? source : default(SourceChannel?); }
        }
  }
  private bool ShouldSerializesource() { return sourceSpecified; }
  private void Resetsource() { sourceSpecified = false; }

  /// <summary>
  /// Added, updated and deleted units are three independent repeated fields; a notice may carry any
  /// mix of them, including all three empty.
  /// </summary>
  private readonly List<ItemUnit> _arrAddedItemUnit = new List<ItemUnit>();
  [ProtoMember(3, Name=@"arrAddedItemUnit", DataFormat = DataFormat.Default)]
  public List<ItemUnit> arrAddedItemUnit { get { return _arrAddedItemUnit; } }

  /// <summary>
  /// Each list is decoded into its own readonly instance; an element present in one list is not
  /// removed from the others.
  /// </summary>
  private readonly List<ItemUnit> _arrUpdatedItemUnit = new List<ItemUnit>();
  [ProtoMember(4, Name=@"arrUpdatedItemUnit", DataFormat = DataFormat.Default)]
  public List<ItemUnit> arrUpdatedItemUnit { get { return _arrUpdatedItemUnit; } }

  private readonly List<ItemUnit> _arrDeletedItemUnit = new List<ItemUnit>();
  [ProtoMember(5, Name=@"arrDeletedItemUnit", DataFormat = DataFormat.Default)]
  public List<ItemUnit> arrDeletedItemUnit { get { return _arrDeletedItemUnit; } }

  /// <summary>
  /// Signed int with TwosComplement: a negative amount is sign-extended to a ten-byte varint, a
  /// small positive one takes one or two bytes.
  /// </summary>
  private int? _nGCoin;
  [ProtoMember(6, IsRequired = false, Name=@"nGCoin", DataFormat = DataFormat.TwosComplement)]
  public int nGCoin
  {
    // Unset reads 0; check nGCoinSpecified to know whether the notice actually carried an amount.
    get { return _nGCoin.HasValue ? _nGCoin.Value : (int)0; }
    set { _nGCoin = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nGCoinSpecified
  {
    get { return _nGCoin != null; }
    set { var x = _nGCoin != null;
          if (value != x) { _nGCoin = value ? nGCoin : default(int?); }
        }
  }
  private bool ShouldSerializenGCoin() { return nGCoinSpecified; }
  private void ResetnGCoin() { nGCoinSpecified = false; }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    //卡片进阶请求
[Serializable, ProtoContract(Name=@"PDBAdvanceItemReq")]
public class PDBAdvanceItemReq : IExtensible, ProtoBuf.IReq {
  /// <summary>
  /// Same optional role id layout as every other message here, at tag 1.
  /// </summary>
  private long? _nRoleID;
  [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Signed long here, while PDBUpdateTitleReq uses ulong for nItemInsID; both are varints on the
  /// wire, so the same non-negative id encodes to identical bytes in either.
  /// </summary>
  private long? _nItemInsID;
  [ProtoMember(2, IsRequired = false, Name=@"nItemInsID", DataFormat = DataFormat.TwosComplement)]
  public long nItemInsID
  {
    get { return _nItemInsID.HasValue ? _nItemInsID.Value : (long)0; }
    set { _nItemInsID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nItemInsIDSpecified
  {
    get { return _nItemInsID != null; }
    set { var x = _nItemInsID != null;
          if (value != x) { _nItemInsID = value ? nItemInsID : default(long?); }
        }
  }
  private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
  private void ResetnItemInsID() { nItemInsIDSpecified = false; }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    //返回包
[Serializable, ProtoContract(Name=@"PDBAdvanceItemResp")]
public class PDBAdvanceItemResp : IExtensible, ProtoBuf.IResp {
  /// <summary>
  /// Error code at tag 1 with ZigZag, matching the other responses.
  /// </summary>
  private int? _nErrorCode;
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
    get { return _nErrorCode.HasValue ? _nErrorCode.Value : (int)0; }
    set { _nErrorCode = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
    get { return _nErrorCode != null; }
    set { var x = _nErrorCode != null;
          if (value != x) { _nErrorCode = value ? nErrorCode : default(int?); }
        }
  }
  private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
  private void ResetnErrorCode() { nErrorCodeSpecified = false; }

  /// <summary>
  /// Role id at tag 2, after the error code.
  /// </summary>
  private long? _nRoleID;
  [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// A reference field with no Specified flag: null means absent, and nothing is written for it.
  /// </summary>
  private ItemUnit _stItemUnit;
  [ProtoMember(3, IsRequired = false, Name=@"stItemUnit", DataFormat = DataFormat.Default)]
  [System.ComponentModel.DefaultValue(null)]
  public ItemUnit stItemUnit
  {
    // Reading a response without tag 3 leaves this null, so callers must null-check before using
    // the unit.
    get { return _stItemUnit; }
    set { _stItemUnit = value; }
  }

  /// <summary>
  /// Unknown fields of this response are kept here like in the other classes.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    
    //称号更新请求
[Serializable, ProtoContract(Name=@"PDBUpdateTitleReq")]
public class PDBUpdateTitleReq : IExtensible, ProtoBuf.IReq {
  /// <summary>
  /// Title request keeps the role id at tag 1.
  /// </summary>
  private long? _nRoleID;
  [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Unsigned item id; the getter returns 0 when unset, which reads like a real id of 0 unless
  /// nItemInsIDSpecified is checked.
  /// </summary>
  private ulong? _nItemInsID;
  [ProtoMember(2, IsRequired = false, Name=@"nItemInsID", DataFormat = DataFormat.TwosComplement)]
  public ulong nItemInsID
  {
    get { return _nItemInsID.HasValue ? _nItemInsID.Value : (ulong)0; }
    set { _nItemInsID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nItemInsIDSpecified
  {
    get { return _nItemInsID != null; }
    // Setting the flag true on an unset field stores (ulong)0 through the getter.
    set { var x = _nItemInsID != null;
          if (value != x) { _nItemInsID = value ? nItemInsID : default(ulong?); }
        }
  }
  private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
  private void ResetnItemInsID() { nItemInsIDSpecified = false; }

  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Only an error code and the role id come back; no item data is included in this response.
/// </summary>
[Serializable, ProtoContract(Name=@"PDBUpdateTitleResp")]
public class PDBUpdateTitleResp : IExtensible, ProtoBuf.IResp {
  private int? _nErrorCode;
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
    // An absent error code is reported as 0, the same value an explicit 0 gives.
    get { return _nErrorCode.HasValue ? _nErrorCode.Value : (int)0; }
    set { _nErrorCode = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
    get { return _nErrorCode != null; }
    set { var x = _nErrorCode != null;
          if (value != x) { _nErrorCode = value ? nErrorCode : default(int?); }
        }
  }
  private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
  private void ResetnErrorCode() { nErrorCodeSpecified = false; }

  /// <summary>
  /// Tag 2, matching the role id position in the other responses.
  /// </summary>
  private long? _nRoleID;
  [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
  public long nRoleID
  {
    get { return _nRoleID.HasValue ? _nRoleID.Value : (long)0; }
    set { _nRoleID = value; }
  }
  [System.Xml.Serialization.XmlIgnore]
  [System.ComponentModel.Browsable(false)]
  public bool nRoleIDSpecified
  {
    get { return _nRoleID != null; }
    set { var x = _nRoleID != null;
          if (value != x) { _nRoleID = value ? nRoleID : default(long?); }
        }
  }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

  /// <summary>
  /// Extension storage for fields unknown to this type, created on demand.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    
}
