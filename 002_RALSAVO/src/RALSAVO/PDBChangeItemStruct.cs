/*
 * Defines protobuf-net message contracts for deleting items, updating an avatar, selling items and
 * an item-unit update message; they hold data and add no behavior beyond serialization hooks.
 * Every scalar field keeps a nullable backing value so that "never set" and "set to the default"
 * stay distinct. The public property hides this by returning a default, the Specified property
 * exposes it, and ShouldSerializeX lets the serializer skip unset fields. Collections are
 * read-only lists created with the object, so callers fill them with Add rather than assigning.
 * Response classes put nErrorCode at field 1 and the role ID at 2, so their numbering differs from
 * the matching request.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  /// <summary>
  /// protobuf-net matches members by the numbers in ProtoMember, not by property names, so renaming
  /// a property leaves the wire format unchanged, but renumbering breaks every peer that still uses
  /// the old layout.
  /// </summary>
  [Serializable, ProtoContract(Name = @"PDBDeleteItemReq")]
  public class PDBDeleteItemReq : IExtensible, IReq
  {
    /// <summary>
    /// Null means the field was never set or was absent from the decoded message; the getter below
    /// turns that into 0, so read nRoleIDSpecified to tell a missing ID from a real 0.
    /// </summary>
    private long? _nRoleID;
    /// <summary>
    /// TwosComplement writes a plain varint: small positive IDs take a few bytes, but any negative
    /// value takes the full 10 bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Acts only when the requested state differs from the current one. Example: with _nRoleID
      // null, setting true evaluates true == true and stores the getter's 0, so 0 will now be
      // written; with _nRoleID 5, setting true compares true == false and leaves 5; setting false
      // then stores null.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize{Name} by convention before writing a member, so an unset
    /// ID is left out of the output entirely; Reset{Name} follows the same component-model naming
    /// convention and returns the field to unset.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private SourceChannel? _source;
    [ProtoMember(2, IsRequired = false, Name = @"source", DataFormat = DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // An absent source reads as enmSourceChannel_None while sourceSpecified stays false, so code
      // that must tell an explicit None from a missing field has to check sourceSpecified.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// The list is created with the object and has no setter; protobuf-net fills it by adding
    /// decoded elements, so the getter never returns null. An empty list produces no bytes for
    /// field 3.
    /// </summary>
    private readonly List<OperateItemInfo> _arrOperateItemInfo = new List<OperateItemInfo>();
    [ProtoMember(3, Name = @"arrOperateItemInfo", DataFormat = DataFormat.Default)]
    public List<OperateItemInfo> arrOperateItemInfo
    {
      get { return _arrOperateItemInfo; }
    }

    /// <summary>
    /// Holds fields from the wire whose numbers this class does not declare;
    /// Extensible.GetExtensionObject creates it lazily only when createIfMissing is true, so
    /// unknown fields survive a decode and re-encode instead of being dropped.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name = @"PDBDeleteItemResp")]
  public class PDBDeleteItemResp : IExtensible, IResp
  {
    /// <summary>
    /// An unset code reads as 0 through nErrorCode; nErrorCodeSpecified tells whether a code was
    /// actually sent.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones, so a code of -1 becomes 1 and fits in one
    /// byte, where TwosComplement would spend 10 bytes on it.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID;
    /// <summary>
    /// The role ID sits at field 2 here because nErrorCode owns field 1, so request and response
    /// bodies cannot be decoded with each other's contract.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private SourceChannel? _source;
    [ProtoMember(3, IsRequired = false, Name = @"source", DataFormat = DataFormat.TwosComplement)]
    public SourceChannel source
    {
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// Field 4 carries the same kind of operate-item list as the request; being get-only, it is
    /// appended to on decode, so merging into an already populated instance adds to the existing
    /// entries.
    /// </summary>
    private readonly List<OperateItemInfo> _arrOperateItemInfo = new List<OperateItemInfo>();
    [ProtoMember(4, Name = @"arrOperateItemInfo", DataFormat = DataFormat.Default)]
    public List<OperateItemInfo> arrOperateItemInfo
    {
      get { return _arrOperateItemInfo; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name = @"PDBUpdateAvatarReq")]
  public class PDBUpdateAvatarReq : IExtensible, IReq
  {
    private long? _nRoleID;
    [ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private AvatarType? _avatarType;
    [ProtoMember(2, IsRequired = false, Name = @"avatarType", DataFormat = DataFormat.TwosComplement)]
    public AvatarType avatarType
    {
      // An absent avatar type reads as enmAvatarType_Normal, so a request that never set it and
      // one that set Normal look the same unless avatarTypeSpecified is checked.
      get { return _avatarType ?? AvatarType.enmAvatarType_Normal; }
      set { _avatarType = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool avatarTypeSpecified
    {
      get { return _avatarType != null; }
      set { if (value == (_avatarType == null)) _avatarType = value ? avatarType : (AvatarType?)null; }
    }
    private bool ShouldSerializeavatarType() { return avatarTypeSpecified; }
    private void ResetavatarType() { avatarTypeSpecified = false; }

    /// <summary>
    /// A message-typed field has no Specified pair; null is the unset state, and DefaultValue(null)
    /// marks null as the default, so a null avatar is simply not written.
    /// </summary>
    private AvatarInfo _stAvatarInfo;
    [ProtoMember(3, IsRequired = false, Name = @"stAvatarInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries only an error code and the role ID; none of the avatar data from the request appears
  /// here.
  /// </summary>
  [Serializable, ProtoContract(Name = @"PDBUpdateAvatarResp")]
  public class PDBUpdateAvatarResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID;
    [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name = @"PDBSaleItemReq")]
  public class PDBSaleItemReq : IExtensible, IReq
  {
    private long? _nRoleID;
    [ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// The sold items travel as ItemExtra entries in field 2; an empty list writes nothing, leaving
    /// a request that holds only a role ID.
    /// </summary>
    private readonly List<ItemExtra> _arrItemExtra = new List<ItemExtra>();
    [ProtoMember(2, Name = @"arrItemExtra", DataFormat = DataFormat.Default)]
    public List<ItemExtra> arrItemExtra
    {
      get { return _arrItemExtra; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Like the avatar response, this returns only an error code and the role ID, with no item list.
  /// </summary>
  [Serializable, ProtoContract(Name = @"PDBSaleItemResp")]
  public class PDBSaleItemResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID;
    [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Implements INoti instead of IReq or IResp and has no error code field.
  /// </summary>
  [Serializable, ProtoContract(Name = @"PDBItemUnitUpdateNoti")]
  public class PDBItemUnitUpdateNoti : IExtensible, INoti
  {
    private long? _nRoleID;
    [ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Repeated longs without IsPacked are written as one tag plus varint per element, so three IDs
    /// cost three tags; nothing here ties the length or order of arrItemInsID to arrItemUnit.
    /// </summary>
    private readonly List<long> _arrItemInsID = new List<long>();
    [ProtoMember(2, Name = @"arrItemInsID", DataFormat = DataFormat.TwosComplement)]
    public List<long> arrItemInsID
    {
      get { return _arrItemInsID; }
    }

    private readonly List<ItemUnit> _arrItemUnit = new List<ItemUnit>();
    [ProtoMember(3, Name = @"arrItemUnit", DataFormat = DataFormat.Default)]
    public List<ItemUnit> arrItemUnit
    {
      get { return _arrItemUnit; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
