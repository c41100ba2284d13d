/*
 * Defines three protobuf-net contracts: a request carrying one role id, a response carrying an
 * error code and a role id, and a notification carrying an id and a name for each of two roles.
 * The same pattern repeats for every field. A nullable private field records presence, the public
 * getter replaces null with the type's default, the Specified property reads or toggles presence,
 * and ShouldSerialize makes the serializer write the field only when it is present. Each class
 * also keeps an extension object, so fields it does not declare survive a read and write.
 */
namespace RALSAVO
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.IO;
  using global::System.Text;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASAskMarryReq")]
  public class GASAskMarryReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    public GASAskMarryReq() {}
    
    /// <summary>
    /// Null means the field has not been set or received; the getter below hides this by returning
    /// 0.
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
        // For example, setting nRoleIDSpecified to true on a fresh instance stores 0, so the tag
        // is then written with value 0. Setting it to false clears any stored id.
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
  /// <summary>
  /// protobuf-net finds this private method by its name pattern and skips the field when it returns
  /// false. Renaming it would make the field always serialize.
  /// </summary>
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Storage for unrecognised fields is created lazily, and only when createIfMissing is true.
    /// Otherwise the call may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASAskMarryResp")]
  public class GASAskMarryResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    public GASAskMarryResp() {}
    
    /// <summary>
    /// ZigZag keeps negative codes small on the wire: -1 maps to 1 and needs one byte, whereas
    /// two's-complement varint encoding spends ten bytes on any negative value. Both ends must
    /// agree on this format for tag 1.
    /// </summary>
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // A response without an error code reads as 0, so nErrorCodeSpecified is the only way to see
      // whether the code was sent.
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
    /// The role id uses tag 2 here but tag 1 in the request, so the two messages cannot be read in
    /// place of each other.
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASAskMarryNoti")]
  public class GASAskMarryNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
  {
    public GASAskMarryNoti() {}
    
    /// <summary>
    /// The asker id and name take tags 1 and 2, and the answerer's id and name take tags 3 and 4.
    /// These numbers, not the property names, identify the fields on the wire.
    /// </summary>
    private long? _nAskerID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nAskerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAskerID
    {
      get { return _nAskerID ?? default(long); }
      set { _nAskerID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAskerIDSpecified
    {
        get { return _nAskerID != null; }
        set { if (value == (_nAskerID == null)) _nAskerID = value ? this.nAskerID : (long?)null; }
    }
  private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
  private void ResetnAskerID() { nAskerIDSpecified = false; }

    private string _szAskerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAskerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAskerName
    {
      // An unset name reads as an empty string rather than null, so callers never get null from
      // this getter.
      get { return _szAskerName ?? ""; }
      set { _szAskerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szAskerNameSpecified
    {
        get { return _szAskerName != null; }
        // Turning presence on while the name is absent stores "". An empty string is then
        // serialized as a present field of zero length.
        set { if (value == (_szAskerName == null)) _szAskerName = value ? this.szAskerName : (string)null; }
    }
  private bool ShouldSerializeszAskerName() { return szAskerNameSpecified; }
  private void ResetszAskerName() { szAskerNameSpecified = false; }

    private long? _nAnswerID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nAnswerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAnswerID
    {
      get { return _nAnswerID ?? default(long); }
      set { _nAnswerID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAnswerIDSpecified
    {
        get { return _nAnswerID != null; }
        set { if (value == (_nAnswerID == null)) _nAnswerID = value ? this.nAnswerID : (long?)null; }
    }
  private bool ShouldSerializenAnswerID() { return nAnswerIDSpecified; }
  private void ResetnAnswerID() { nAnswerIDSpecified = false; }

    private string _szAnswerName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szAnswerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAnswerName
    {
      get { return _szAnswerName ?? ""; }
      // As with the asker name, szAnswerNameSpecified is what separates an empty name that was
      // sent from one that was never set.
      set { _szAnswerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szAnswerNameSpecified
    {
        get { return _szAnswerName != null; }
        set { if (value == (_szAnswerName == null)) _szAnswerName = value ? this.szAnswerName : (string)null; }
    }
  private bool ShouldSerializeszAnswerName() { return szAnswerNameSpecified; }
  private void ResetszAnswerName() { szAnswerNameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds any extra fields a newer sender adds to this notification, so they are not lost when
    /// the message is read and written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
