/*
 * Defines three protobuf-net contracts: a request with a role id and a time value, a response that
 * adds a leading error code to those two fields, and a notification with a role id, room index,
 * time and unsigned time limit. Every field is optional. A nullable backing field records whether
 * it is present, the getter returns the type's default when it is absent, and ShouldSerialize
 * keeps absent fields out of the encoded message. Tag numbers differ between the request and the
 * response, because the response puts its error code at tag 1. Each class keeps an extension
 * object that carries unrecognised fields through a read and write.
 */
namespace RALSAVO
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.IO;
  using global::System.Text;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASRoomRenewReq")]
  public class GASRoomRenewReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    public GASRoomRenewReq() {}
    
    private long? _nRoleID;
    /// <summary>
    /// With TwosComplement a role id is written as a plain varint. Small positive ids take few
    /// bytes, while a negative id always takes ten.
    /// </summary>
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
        // Example: on a new instance, nRoleIDSpecified = true makes _nRoleID equal 0, and a later
        // false makes it null again. Assigning true when the field is already present changes
        // nothing.
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

    private int? _nTime;
    /// <summary>
    /// nTime is an int at tag 2, and an absent value reads as 0. Only nTimeSpecified can tell an
    /// unsent time from an explicit zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTime
    {
      get { return _nTime ?? default(int); }
      set { _nTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeSpecified
    {
        get { return _nTime != null; }
        set { if (value == (_nTime == null)) _nTime = value ? this.nTime : (int?)null; }
    }
  /// <summary>
  /// Returning false here leaves tag 2 out of the output entirely; it is not written as a zero.
  /// </summary>
  private bool ShouldSerializenTime() { return nTimeSpecified; }
  private void ResetnTime() { nTimeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASRoomRenewResp")]
  public class GASRoomRenewResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    public GASRoomRenewResp() {}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag encoding is chosen for the error code so negative codes stay short; for example, -2
    /// is encoded as 3.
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
        set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
  private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
  private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID;
    /// <summary>
    /// In the response the role id moves to tag 2 and the time to tag 3, one tag above their
    /// positions in the request.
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
        // The setter follows the same rule as in the request: it acts only on a real change of
        // presence and stores 0 when presence is switched on.
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

    private int? _nTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTime
    {
      get { return _nTime ?? default(int); }
      set { _nTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeSpecified
    {
        get { return _nTime != null; }
        set { if (value == (_nTime == null)) _nTime = value ? this.nTime : (int?)null; }
    }
  private bool ShouldSerializenTime() { return nTimeSpecified; }
  private void ResetnTime() { nTimeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASRoomRenewNoti")]
  public class GASRoomRenewNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
  {
    public GASRoomRenewNoti() {}
    
    /// <summary>
    /// The notification puts the role id at tag 1, the room index at tag 2, the time at tag 3 and
    /// the time limit at tag 4.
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

    private int? _nRoomIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRoomIndex
    {
      // An absent room index reads as 0, which is indistinguishable from room 0 unless
      // nRoomIndexSpecified is checked.
      get { return _nRoomIndex ?? default(int); }
      set { _nRoomIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoomIndexSpecified
    {
        get { return _nRoomIndex != null; }
        set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
    }
  private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
  private void ResetnRoomIndex() { nRoomIndexSpecified = false; }

    private int? _nTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTime
    {
      get { return _nTime ?? default(int); }
      set { _nTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeSpecified
    {
        get { return _nTime != null; }
        set { if (value == (_nTime == null)) _nTime = value ? this.nTime : (int?)null; }
    }
  private bool ShouldSerializenTime() { return nTimeSpecified; }
  private void ResetnTime() { nTimeSpecified = false; }

    private uint? _nTimeLimit;
    /// <summary>
    /// The time limit is unsigned and written as an unsigned varint. Values up to 127 fit in one
    /// byte, and uint.MaxValue, 4294967295, takes five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTimeLimit
    {
      get { return _nTimeLimit ?? default(uint); }
      set { _nTimeLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeLimitSpecified
    {
        get { return _nTimeLimit != null; }
        // Switching presence on while the field is absent stores 0u, because the getter supplies
        // default(uint) for the missing value.
        set { if (value == (_nTimeLimit == null)) _nTimeLimit = value ? this.nTimeLimit : (uint?)null; }
    }
  private bool ShouldSerializenTimeLimit() { return nTimeLimitSpecified; }
  private void ResetnTimeLimit() { nTimeLimitSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension store is created on demand, only when createIfMissing is true. A notification
    /// with no unknown fields therefore never allocates one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
