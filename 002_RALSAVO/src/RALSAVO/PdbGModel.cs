/*
 * Defines protobuf-net message contracts, paired as request and response, plus one notification
 * that carries item IDs and a reset count for a role. Every scalar field is kept in a nullable
 * backing field, so "never set" stays distinct from zero. The public getter hides that difference,
 * and the paired Specified, ShouldSerialize and Reset members expose and control it. Repeated
 * fields are read-only lists created with the object, and protobuf-net fills them in place. Each
 * response puts nErrorCode at tag 1 and moves the fields shared with its request up by one tag, so
 * request bytes cannot be read as the matching response.
 */
namespace RALSAVO
{
  using System;
  using global::System.Collections.Generic;
  /// <summary>
  /// A message with two optional scalars at tags 1 and 2. A fresh instance has both unset and
  /// serializes to an empty payload.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBDeleteCartReq")]
  [global::System.Serializable]
  public class PDBDeleteCartReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// A null value here means the field is absent from the wire. That lets an explicit 0 be sent
    /// and told apart from "not given".
    /// </summary>
    private long? _nRoleID;
    private int? _nItemID;
    private global::ProtoBuf.IExtension extensionObject;


    /// <summary>
    /// TwosComplement writes a plain varint. A positive ID stays short, but a negative long always
    /// takes 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // Returns 0 when unset, so reading 0 does not prove the field was sent; check
      // nRoleIDSpecified for that.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag from becoming its own XML element, and Browsable(false) hides it
    /// from property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // The setter acts only when the requested state differs from the current one. On a fresh
      // object, setting true stores this.nRoleID, which is 0, so a zero is then serialized. If the
      // field holds 42, setting true leaves 42, and setting false clears it to null.
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net and other serializers look for these ShouldSerialize and Reset name patterns.
    /// Renaming either one would change whether the field is written.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// For an int under TwosComplement, a negative value is sign-extended. For example, -1 is
    /// written as a 10-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nItemID
    {
      get { return _nItemID ?? default(int); }
      set { _nItemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemIDSpecified
    {
      get { return _nItemID != null; }
      set { if (value == (_nItemID == null))_nItemID = value ? this.nItemID : (int?)null; }
    }
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }

    /// <summary>
    /// protobuf-net stores fields with unrecognized tags in extensionObject, creating it only when
    /// createIfMissing is true, so those fields survive a read and re-write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same item fields as the delete request, but nErrorCode is at tag 1, which puts nRoleID at 2
  /// and nItemID at 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBDeleteCartResp")]
  [global::System.Serializable]
  public class PDBDeleteCartResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private int? _nItemID;
    private global::ProtoBuf.IExtension extensionObject;


    /// <summary>
    /// ZigZag maps signed values to unsigned before the varint step: 0→0, -1→1, 1→2, -2→3. Small
    /// negative error codes therefore take one byte instead of ten.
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
      // This is the same rule as the other Specified setters: setting true on an unset code stores
      // 0, while a stored nonzero code is kept.
      set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nItemID
    {
      get { return _nItemID ?? default(int); }
      set { _nItemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemIDSpecified
    {
      get { return _nItemID != null; }
      set { if (value == (_nItemID == null))_nItemID = value ? this.nItemID : (int?)null; }
    }
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries only nRoleID at tag 1. If it is left unset, nothing is written and the receiver reads
  /// 0 from the getter.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBGetCartReq")]
  [global::System.Serializable]
  public class PDBGetCartReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Answers the cart query with an error code, the role ID at tag 2, and any number of ItemExtra
  /// entries at tag 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBGetCartResp")]
  [global::System.Serializable]
  public class PDBGetCartResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    /// <summary>
    /// The list is created with the object and has no setter, so protobuf-net adds decoded entries
    /// to it. Merging into an existing instance appends rather than replaces.
    /// </summary>
    private readonly List<ItemExtra> _arrItemExtra = new List<ItemExtra>();
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// DataFormat.Default writes each ItemExtra as a separate length-delimited nested message under
    /// tag 3. An empty list writes nothing, and a missing list decodes as empty, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrItemExtra", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemExtra> arrItemExtra
    {
      get { return _arrItemExtra; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Like the cart query, a single optional nRoleID at tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBExperInfoReq")]
  [global::System.Serializable]
  public class PDBExperInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The fields are declared in a different order from their tag numbers: nTotalTimes is 3,
  /// nResetTimes is 4 and arrItemID is 5. The number, not the position in the class, decides how
  /// each field is identified on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBExperInfoResp")]
  [global::System.Serializable]
  public class PDBExperInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private int? _nTotalTimes;
    /// <summary>
    /// It is filled in place during deserialization, like the other list fields, and an instance
    /// with no IDs still returns an empty list.
    /// </summary>
    private readonly List<int> _arrItemID = new List<int>();
    private int? _nResetTimes;
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nTotalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTotalTimes
    {
      get { return _nTotalTimes ?? default(int); }
      set { _nTotalTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTotalTimesSpecified
    {
      get { return _nTotalTimes != null; }
      set { if (value == (_nTotalTimes == null))_nTotalTimes = value ? this.nTotalTimes : (int?)null; }
    }
    private bool ShouldSerializenTotalTimes() { return nTotalTimesSpecified; }
    private void ResetnTotalTimes() { nTotalTimesSpecified = false; }

    /// <summary>
    /// IsPacked is not set, so each int is written as its own tag-5 entry in varint form, and a
    /// negative ID costs 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"arrItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrItemID
    {
      get { return _arrItemID; }
    }

    /// <summary>
    /// This field is kept apart from nTotalTimes. Both default to 0 when absent, so use their
    /// Specified flags to see which ones were sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nResetTimes
    {
      get { return _nResetTimes ?? default(int); }
      set { _nResetTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nResetTimesSpecified
    {
      get { return _nResetTimes != null; }
      set { if (value == (_nResetTimes == null))_nResetTimes = value ? this.nResetTimes : (int?)null; }
    }
    private bool ShouldSerializenResetTimes() { return nResetTimesSpecified; }
    private void ResetnResetTimes() { nResetTimesSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Implements INoti instead of IResp and has no nErrorCode. Its tags are nRoleID 1, nResetTimes 2
  /// and arrItemID 3, which do not line up with the response's 2, 4 and 5, so response bytes cannot
  /// be decoded as this type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBExperInfoNoti")]
  [global::System.Serializable]
  public class PDBExperInfoNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private long? _nRoleID;
    /// <summary>
    /// This list also has no setter, so readers get the same instance each time, and adding to it
    /// changes what the next serialization writes.
    /// </summary>
    private readonly List<int> _arrItemID = new List<int>();
    private int? _nResetTimes;
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// A repeated int at tag 3, unpacked and in varint form, matching the element encoding the
    /// response uses at tag 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrItemID
    {
      get { return _arrItemID; }
    }

    /// <summary>
    /// This field is declared after the list but has the lower tag, 2. A value of 0 here is only
    /// distinguishable from absence through nResetTimesSpecified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nResetTimes
    {
      get { return _nResetTimes ?? default(int); }
      set { _nResetTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nResetTimesSpecified
    {
      get { return _nResetTimes != null; }
      set { if (value == (_nResetTimes == null))_nResetTimes = value ? this.nResetTimes : (int?)null; }
    }
    private bool ShouldSerializenResetTimes() { return nResetTimesSpecified; }
    private void ResetnResetTimes() { nResetTimesSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A single optional nRoleID at tag 1, the same shape as the other query requests.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBGetMallActInfoReq")]
  [global::System.Serializable]
  public class PDBGetMallActInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Follows the response layout used throughout: error code at 1, role ID at 2, and a repeated
  /// nested-message list at 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PDBGetMallActInfoResp")]
  [global::System.Serializable]
  public class PDBGetMallActInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    /// <summary>
    /// The list is read-only and created with the object. It holds ActGoodsInfo entries appended in
    /// the order they are decoded.
    /// </summary>
    private readonly List<ActGoodsInfo> _arrGoodsList = new List<ActGoodsInfo>();
    private global::ProtoBuf.IExtension extensionObject;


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
      set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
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
      set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Each ActGoodsInfo is written as a length-delimited nested message under tag 3. A missing
    /// list decodes as empty, so callers never need a null check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrGoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ActGoodsInfo> arrGoodsList
    {
      get { return _arrGoodsList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
