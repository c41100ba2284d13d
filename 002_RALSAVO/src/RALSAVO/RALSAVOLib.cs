/*
 * Defines protobuf-net message contracts in request and response pairs. The pairs cover removing a
 * role picture, fetching role assets, looking up a role ID by name and zone, and reading prize
 * information. Each scalar member is stored in a nullable field, so "absent" and "zero" stay
 * different. A matching Specified property, ShouldSerialize method and Reset method expose that
 * presence to protobuf-net. Each response puts nErrorCode at tag 1 and shifts the request's
 * members to later tags. Bytes written for a request therefore do not line up field-for-field with
 * its response type. Unknown fields met while reading are kept in a per-instance extension object
 * so they can be written back out.
 */
namespace RALSAVO
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  /// <summary>
  /// Request carrying a role ID at tag 1 and a picture index at tag 2, both optional on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBRemoveRolePicReq")]
  public class PDBRemoveRolePicReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor and then applies
    /// the fields it reads, so every member starts out absent.
    /// </summary>
    public PDBRemoveRolePicReq() {}
    
    /// <summary>
    /// Null means the field was never set and will not be written, which lets an explicit 0 be told
    /// apart from "not sent".
    /// </summary>
    private long? _nRoleID = default(long?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // Reading an unset field yields 0, so a caller that needs to know whether the sender
      // supplied it must check nRoleIDSpecified instead.
      get { return _nRoleID ?? default(long); }
      // Any assignment marks the field present, including 0, so an explicit zero is written to the
      // wire.
      set { _nRoleID = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this flag out of XmlSerializer output and property
    /// grids, so it only acts as the presence switch for protobuf-net.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // The setter only acts when the requested state differs from the current one. Setting true
      // while the field is null stores this.nRoleID, which is 0 at that point, so the field
      // becomes present with value 0. Setting false while a value is held clears it to null.
      // Setting true on an already present field keeps its value.
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name pattern and skips writing the member when it
    /// returns false; renaming the property without renaming this method breaks the link.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    /// <summary>
    /// Clears the field back to absent through the Specified setter, so a later read of nRoleID
    /// returns 0.
    /// </summary>
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Picture index at tag 2. With TwosComplement a negative int is sign-extended and takes ten
    /// bytes on the wire, while small non-negative values take one.
    /// </summary>
    private int? _nPicIndex = default(int?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPicIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPicIndex
    {
      get { return _nPicIndex ?? default(int); }
      set { _nPicIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPicIndexSpecified
    {
      get { return _nPicIndex != null; }
      // Same toggle rule as nRoleIDSpecified: enabling an unset index stores 0, and disabling a
      // set one drops it.
      set { if (value == (_nPicIndex == null)) _nPicIndex = value ? this.nPicIndex : (int?)null; }
    }
    private bool ShouldSerializenPicIndex() { return nPicIndexSpecified; }
    private void ResetnPicIndex() { nPicIndexSpecified = false; }

    /// <summary>
    /// Holds fields read from the wire that have no member in this class. It stays null until
    /// protobuf-net asks for it with createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through
    /// IExtensible. With createIfMissing false it can return null when nothing unknown was read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response to the picture removal: error code at tag 1 and the role ID moved to tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBRemoveRolePicResp")]
  public class PDBRemoveRolePicResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public PDBRemoveRolePicResp() {}

    private int? _nErrorCode = default(int?);
    /// <summary>
    /// ZigZag maps small negatives to small unsigned numbers, so -1 is written as 1 in a single
    /// byte instead of ten. Both ends must use the same format for this tag, or the value is
    /// misread.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An error code that was never sent reads as 0, the same as an explicit 0, so presence can
      // only be told through nErrorCodeSpecified.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Same role ID as in the request, but at tag 2 here instead of tag 1.
    /// </summary>
    private long? _nRoleID = default(long?);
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
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request naming a role and the AssetType values to fetch for it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleAssetReq")]
  public class PDBGetRoleAssetReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public PDBGetRoleAssetReq() {}
    
    private long? _nRoleID = default(long?);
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
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// The list is created with the object and cannot be replaced, so it is never null. Callers
    /// fill it in place, and protobuf-net appends decoded entries to this same instance, so reading
    /// into a reused object adds to what is already there.
    /// </summary>
    private readonly List<AssetType> _arrAssetType = new List<AssetType>();
    /// <summary>
    /// Repeated member, so it has no IsRequired or Specified pair. An empty list writes nothing,
    /// and a missing tag leaves the list empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"arrAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<AssetType> arrAssetType
    {
      get { return _arrAssetType; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response for the asset query: error code at 1, role ID at 2, the asset types at 3 and a
  /// parallel integer list at 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleAssetResp")]
  public class PDBGetRoleAssetResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public PDBGetRoleAssetResp() {}
    
    private int? _nErrorCode = default(int?);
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
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID = default(long?);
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
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private readonly List<AssetType> _arrAssetType = new List<AssetType>();
    /// <summary>
    /// AssetType list at tag 3 here, one higher than in the request, because nErrorCode takes tag
    /// 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<AssetType> arrAssetType
    {
      get { return _arrAssetType; }
    }
  
    /// <summary>
    /// Integer list at tag 4, kept apart from arrAssetType. Nothing in this class checks that the
    /// two lists have equal length or matching order.
    /// </summary>
    private readonly List<int> _arrAsset = new List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrAsset
    {
      get { return _arrAsset; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request identifying a role by name and zone, with the name at tag 1 and the zone at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleIDByNameReq")]
  public class PDBGetRoleIDByNameReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public PDBGetRoleIDByNameReq() {}
    
    /// <summary>
    /// Null means absent. Unlike the numeric members, the public setter accepts null, so assigning
    /// null makes the name absent again.
    /// </summary>
    private string _szRoleName = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      // An unset name reads as an empty string, so callers cannot use this getter alone to see
      // whether a name was sent.
      get { return _szRoleName ?? ""; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      // Enabling the flag while the field is null stores the getter's empty string, making the
      // name present. Disabling it drops any stored name.
      set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string)null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }

    /// <summary>
    /// Zone at tag 2, written with TwosComplement like the other plain ints.
    /// </summary>
    private int? _nZoneID = default(int?);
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
      set { if (value == (_nZoneID== null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response to the name lookup. It carries the error code, echoes the name at 2 and the zone at
  /// 3, and adds the resolved role ID at 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleIDByNameResp")]
  public class PDBGetRoleIDByNameResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public PDBGetRoleIDByNameResp() {}
    
    private int? _nErrorCode = default(int?);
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
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Name at tag 2, one higher than in the request.
    /// </summary>
    private string _szRoleName = default(string);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      get { return _szRoleName ?? ""; }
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

    private int? _nZoneID = default(int?);
    /// <summary>
    /// Zone at tag 3 here against tag 2 in the request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nZoneID== null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }
  
    /// <summary>
    /// Role ID placed last at tag 4. Any of the four members can be absent independently, so a
    /// reader checks nRoleIDSpecified before trusting a 0.
    /// </summary>
    private long? _nRoleID = default(long?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request for one prize record, keyed by role ID, prize type and prize ID at tags 1 to 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetPrizeInfoReq")]
  public class PDBGetPrizeInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public PDBGetPrizeInfoReq() {}
    
    private long? _nRoleID = default(long?);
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
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Prize type is a plain int. No range or set of allowed values is checked here.
    /// </summary>
    private int? _prizeType = default(int?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prizeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prizeType
    {
      get { return _prizeType ?? default(int); }
      set { _prizeType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prizeTypeSpecified
    {
      get { return _prizeType != null; }
      set { if (value == (_prizeType== null)) _prizeType = value ? this.prizeType : (int?)null; }
    }
    private bool ShouldSerializeprizeType() { return prizeTypeSpecified; }
    private void ResetprizeType() { prizeTypeSpecified = false; }

    /// <summary>
    /// Prize ID at tag 3. Like the other optional ints, it is written only when set.
    /// </summary>
    private int? _prizeID = default(int?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prizeID
    {
      get { return _prizeID ?? default(int); }
      set { _prizeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prizeIDSpecified
    {
      get { return _prizeID != null; }
      set { if (value == (_prizeID== null)) _prizeID = value ? this.prizeID : (int?)null; }
    }
    private bool ShouldSerializeprizeID() { return prizeIDSpecified; }
    private void ResetprizeID() { prizeIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response for the prize query. It repeats the three request keys at tags 2 to 4 after the error
  /// code and adds the prize state at tag 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetPrizeInfoResp")]
  public class PDBGetPrizeInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public PDBGetPrizeInfoResp() {}
    
    private int? _nErrorCode = default(int?);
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
      set { if (value == (_nErrorCode== null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID = default(long?);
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
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private int? _prizeType = default(int?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prizeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prizeType
    {
      get { return _prizeType ?? default(int); }
      set { _prizeType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prizeTypeSpecified
    {
      get { return _prizeType != null; }
      set { if (value == (_prizeType== null)) _prizeType = value ? this.prizeType : (int?)null; }
    }
    private bool ShouldSerializeprizeType() { return prizeTypeSpecified; }
    private void ResetprizeType() { prizeTypeSpecified = false; }

    private int? _prizeID = default(int?);
    /// <summary>
    /// Prize ID at tag 4 here against tag 3 in the request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prizeID
    {
      get { return _prizeID ?? default(int); }
      set { _prizeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prizeIDSpecified
    {
      get { return _prizeID != null; }
      set { if (value == (_prizeID== null)) _prizeID = value ? this.prizeID : (int?)null; }
    }
    private bool ShouldSerializeprizeID() { return prizeIDSpecified; }
    private void ResetprizeID() { prizeIDSpecified = false; }
  
    /// <summary>
    /// Prize state at tag 5, the only member with no counterpart in the request. An absent state
    /// reads as 0.
    /// </summary>
    private int? _prizeState = default(int?);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prizeState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prizeState
    {
      get { return _prizeState ?? default(int); }
      set { _prizeState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prizeStateSpecified
    {
      get { return _prizeState != null; }
      set { if (value == (_prizeState== null)) _prizeState = value ? this.prizeState : (int?)null; }
    }
    private bool ShouldSerializeprizeState() { return prizeStateSpecified; }
    private void ResetprizeState() { prizeStateSpecified = false; }

    /// <summary>
    /// Same unknown-field store as in the other messages, so fields added by a newer sender survive
    /// a read and write through this type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
