/*
 * Declares protobuf-net contracts for raising an item's level and for ranking an item up. Each
 * scalar sits in a nullable backing field, so an unset value is skipped on write and reads back as
 * 0, while the Specified property reports whether it was really present. The level-up response
 * repeats the request's role, item instance and new-level fields one number higher, behind
 * nErrorCode at field 1. The classes only hold data for the serializer.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name = @"PDBLevelUpItemReq")]
  public class PDBLevelUpItemReq : IExtensible, IReq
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
    /// The item instance ID is optional independently of the role ID; leaving it unset sends no
    /// bytes and the receiver reads 0, which matches an explicit 0 unless nItemInsIDSpecified is
    /// checked.
    /// </summary>
    private long? _nItemInsID;
    [ProtoMember(2, IsRequired = false, Name = @"nItemInsID", DataFormat = DataFormat.TwosComplement)]
    public long nItemInsID
    {
      get { return _nItemInsID ?? default(long); }
      set { _nItemInsID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nItemInsIDSpecified
    {
      get { return _nItemInsID != null; }
      set { if (value == (_nItemInsID == null)) _nItemInsID = value ? nItemInsID : (long?)null; }
    }
    private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
    private void ResetnItemInsID() { nItemInsIDSpecified = false; }

    /// <summary>
    /// nNewLevel uses TwosComplement, so a negative level would be sign-extended and written in 10
    /// bytes; a zero level is written only if it was explicitly set, since ShouldSerializenNewLevel
    /// skips an unset one.
    /// </summary>
    private int? _nNewLevel;
    [ProtoMember(3, IsRequired = false, Name = @"nNewLevel", DataFormat = DataFormat.TwosComplement)]
    public int nNewLevel
    {
      get { return _nNewLevel ?? default(int); }
      set { _nNewLevel = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nNewLevelSpecified
    {
      get { return _nNewLevel != null; }
      // Same guarded toggle as the other Specified setters: setting true on an unset level stores
      // 0 so it will be written, and setting false discards any stored level.
      set { if (value == (_nNewLevel == null)) _nNewLevel = value ? nNewLevel : (int?)null; }
    }
    private bool ShouldSerializenNewLevel() { return nNewLevelSpecified; }
    private void ResetnNewLevel() { nNewLevelSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name = @"PDBLevelUpItemResp")]
  public class PDBLevelUpItemResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// With the error code at field 1, role ID, item ID and level move to 2, 3 and 4 compared with
    /// the request.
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

    private long? _nItemInsID;
    [ProtoMember(3, IsRequired = false, Name = @"nItemInsID", DataFormat = DataFormat.TwosComplement)]
    public long nItemInsID
    {
      get { return _nItemInsID ?? default(long); }
      set { _nItemInsID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nItemInsIDSpecified
    {
      get { return _nItemInsID != null; }
      set { if (value == (_nItemInsID == null)) _nItemInsID = value ? nItemInsID : (long?)null; }
    }
    private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
    private void ResetnItemInsID() { nItemInsIDSpecified = false; }

    private int? _nNewLevel;
    /// <summary>
    /// Field 4 here against 3 in the request: only the numbers count on the wire, so matching
    /// members by name across the two contracts would misread the level.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"nNewLevel", DataFormat = DataFormat.TwosComplement)]
    public int nNewLevel
    {
      get { return _nNewLevel ?? default(int); }
      set { _nNewLevel = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nNewLevelSpecified
    {
      get { return _nNewLevel != null; }
      set { if (value == (_nNewLevel == null)) _nNewLevel = value ? nNewLevel : (int?)null; }
    }
    private bool ShouldSerializenNewLevel() { return nNewLevelSpecified; }
    private void ResetnNewLevel() { nNewLevelSpecified = false; }

    /// <summary>
    /// Unknown fields from a peer with a newer contract are kept here and written back out, so
    /// re-encoding a decoded response does not lose them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The rank-up request carries only role and item instance IDs, with no target rank, and keeps
  /// the same field numbers, 1 and 2, as the level-up request.
  /// </summary>
  [Serializable, ProtoContract(Name = @"PDBRankUpItemReq")]
  public class PDBRankUpItemReq : IExtensible, IReq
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

    private long? _nItemInsID;
    [ProtoMember(2, IsRequired = false, Name = @"nItemInsID", DataFormat = DataFormat.TwosComplement)]
    public long nItemInsID
    {
      get { return _nItemInsID ?? default(long); }
      set { _nItemInsID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nItemInsIDSpecified
    {
      get { return _nItemInsID != null; }
      // Example: after nItemInsID = 7, setting nItemInsIDSpecified = true compares true == false
      // and leaves 7 untouched, since the field is already present.
      set { if (value == (_nItemInsID == null)) _nItemInsID = value ? nItemInsID : (long?)null; }
    }
    private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
    private void ResetnItemInsID() { nItemInsIDSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
