/*
 * Defines protobuf-net message contracts for friend, black-list and recent-play-mate operations:
 * requests carry one target ID, responses carry an error code plus an ID, and notifications carry
 * IDs and names for both sides. Every optional field follows the same pattern: a nullable backing
 * field, a public property that reads as 0 or an empty string when unset, a hidden *Specified flag
 * that reports presence, and ShouldSerialize/Reset methods that protobuf-net finds by name, so
 * only fields that were set are written. Each class also keeps an extension object that holds tags
 * it does not declare. The classes share no state; the integer tags in each ProtoMember are the
 * wire contract with the peer, and the same property name can carry different tags in different
 * messages.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace RALSAVO
{
  
  /// <summary>
  /// Two optional fields, error code at tag 1 and addeeID at tag 2; an empty payload deserializes
  /// to an instance where both read 0 and both Specified flags are false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddFriendResp")]
  public class RLSAddFriendResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Null means the field was never set or read, which is how presence is tracked without a
    /// separate flag.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps small negative codes short: -1 maps to 1 and fits in one byte, whereas a plain
    /// two's-complement varint for a negative int takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Reads 0 when absent, so an explicit 0 and a missing field look the same here; check
      // nErrorCodeSpecified to tell them apart.
      get { return _nErrorCode ?? default(int); }
      // Any assignment, including 0, makes the field present, so it will be written on the next
      // serialize.
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Acts only when the requested state differs from the current one: with the field null,
      // setting true stores the current getter value 0; with it set to 5, setting false drops it
      // to null; setting true while it is 5 leaves 5 alone.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net looks for this method by name; returning false omits tag 1 from the output
    /// entirely.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// Clears the field back to absent through the Specified setter rather than storing 0.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private long? _addeeID;
    /// <summary>
    /// TwosComplement writes the long as a plain varint: an ID of 300 takes two bytes, while any
    /// negative ID takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      // Same toggle rule as the error code: turning presence on stores 0, turning it off nulls the
      // value.
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    private void ResetaddeeID() { addeeIDSpecified = false; }
    /// <summary>
    /// Holds fields read from the wire that match no ProtoMember, so they survive a deserialize and
    /// re-serialize; stays null until first requested with creation enabled.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through IExtensible; the helper
    /// creates and stores the extension in the ref field when createIfMissing is true and nothing
    /// exists yet.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Five optional fields at tags 1 to 5; the IDs are longs and the names and message are strings,
  /// each independently present or absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddFriendNoti")]
  public class RLSAddFriendNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private long? _addeeID;
    /// <summary>
    /// addeeID sits at tag 1 here, unlike the request and response classes, which place it at tag
    /// 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    /// <summary>
    /// Omits tag 1 when addeeID was never assigned, so a receiver sees it as absent rather than as
    /// 0.
    /// </summary>
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    private void ResetaddeeID() { addeeIDSpecified = false; }
    
    /// <summary>
    /// Tag 2 in this message, whereas the black-list notification uses tag 2 for a name; tags must
    /// stay as they are to decode what the peer sends.
    /// </summary>
    private long? _adderID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"adderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long adderID
    {
      get { return _adderID ?? default(long); }
      set { _adderID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adderIDSpecified
    {
      get { return _adderID != null; }
      set { if (value == (_adderID == null)) _adderID = value ? this.adderID : (long?)null; }
    }
    private bool ShouldSerializeadderID() { return adderIDSpecified; }
    private void ResetadderID() { adderIDSpecified = false; }
    
    /// <summary>
    /// Starts null, meaning absent; the empty string returned by the getter is not stored.
    /// </summary>
    private string _addeeName = default(string);
    /// <summary>
    /// Default format for a string is a length-prefixed UTF-8 byte sequence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string addeeName
    {
      // Maps null to an empty string so callers never receive null from this property.
      get { return _addeeName ?? string.Empty; }
      // Assigning null clears presence; assigning an empty string marks it present and writes a
      // zero-length field.
      set { _addeeName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeNameSpecified
    {
      get { return _addeeName != null; }
      // Example: with the field null, setting true stores the getter's empty string, so the field
      // becomes present with length 0; setting false then nulls it again.
      set { if (value == (_addeeName == null)) _addeeName = value ? this.addeeName : (string)null; }
    }
    private bool ShouldSerializeaddeeName() { return addeeNameSpecified; }
    private void ResetaddeeName() { addeeNameSpecified = false; }
    
    private string _adderName = default(string);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"adderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string adderName
    {
      // Same null-to-empty mapping as addeeName; use adderNameSpecified to learn whether a name
      // arrived.
      get { return _adderName ?? string.Empty; }
      set { _adderName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adderNameSpecified
    {
      get { return _adderName != null; }
      set { if (value == (_adderName == null)) _adderName = value ? this.adderName : (string)null; }
    }
    private bool ShouldSerializeadderName() { return adderNameSpecified; }
    private void ResetadderName() { adderNameSpecified = false; }
    
    /// <summary>
    /// Tag 5 is declared only in this class among the notifications here.
    /// </summary>
    private string _message = default(string);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      // An absent message and an empty one both read as an empty string.
      get { return _message ?? string.Empty; }
      set { _message = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageSpecified
    {
      get { return _message != null; }
      set { if (value == (_message == null)) _message = value ? this.message : (string)null; }
    }
    private bool ShouldSerializemessage() { return messageSpecified; }
    private void Resetmessage() { messageSpecified = false; }
    /// <summary>
    /// Extension storage for this notification, separate from every other instance and class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One optional field at tag 2; no member uses tag 1, so a tag 1 read from the wire ends up in
  /// the extension object instead of a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddBlackListReq")]
  public class RLSAddBlackListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _addeeID;
    /// <summary>
    /// Tag number and TwosComplement format must match the peer's definition, or the value decodes
    /// into the wrong field or not at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      // Setting false on a present ID nulls it, so ShouldSerializeaddeeID returns false and tag 2
      // is skipped.
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    private void ResetaddeeID() { addeeIDSpecified = false; }
    /// <summary>
    /// Lazily filled by the helper below; null means no unknown fields were captured.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same layout as the friend response: ZigZag error code at tag 1, two's-complement ID at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddBlackListResp")]
  public class RLSAddBlackListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// Example: an error code of -2 is sent as ZigZag 3, one byte on the wire.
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
      // A Specified toggle never overwrites a value already present; it only switches between null
      // and the getter's current value.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private long? _addeeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      // Reads 0 if the response arrived without tag 2.
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    private void ResetaddeeID() { addeeIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four optional fields, but the order differs from the friend notification: addeeName is tag 2
  /// and adderID is tag 3, so the two notification types are not interchangeable on the wire even
  /// where property names match.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddBlackListNoti")]
  public class RLSAddBlackListNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private long? _addeeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    private void ResetaddeeID() { addeeIDSpecified = false; }
    
    private string _addeeName = default(string);
    /// <summary>
    /// Tag 2 here is length-delimited, while the friend notification uses tag 2 for a varint ID.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string addeeName
    {
      // Returns an empty string for an absent name.
      get { return _addeeName ?? string.Empty; }
      set { _addeeName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeNameSpecified
    {
      get { return _addeeName != null; }
      set { if (value == (_addeeName == null)) _addeeName = value ? this.addeeName : (string)null; }
    }
    private bool ShouldSerializeaddeeName() { return addeeNameSpecified; }
    private void ResetaddeeName() { addeeNameSpecified = false; }
    
    private long? _adderID;
    /// <summary>
    /// Tag 3 carries this ID as a varint; a negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"adderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long adderID
    {
      get { return _adderID ?? default(long); }
      set { _adderID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adderIDSpecified
    {
      // True only after a read or assignment gave the field a value, including 0.
      get { return _adderID != null; }
      set { if (value == (_adderID == null)) _adderID = value ? this.adderID : (long?)null; }
    }
    private bool ShouldSerializeadderID() { return adderIDSpecified; }
    private void ResetadderID() { adderIDSpecified = false; }
    
    private string _adderName = default(string);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"adderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string adderName
    {
      // Never null to callers; the stored value may still be null.
      get { return _adderName ?? string.Empty; }
      set { _adderName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool adderNameSpecified
    {
      get { return _adderName != null; }
      set { if (value == (_adderName == null)) _adderName = value ? this.adderName : (string)null; }
    }
    private bool ShouldSerializeadderName() { return adderNameSpecified; }
    private void ResetadderName() { adderNameSpecified = false; }
    /// <summary>
    /// Unknown tags from newer peers are kept here for round-tripping.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mirrors the black-list request: one optional ID at tag 2 and nothing at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSRemoveBlackListReq")]
  public class RLSRemoveBlackListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _removeeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"removeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long removeeID
    {
      // Reads 0 when unset; the request still serializes, just without tag 2.
      get { return _removeeID ?? default(long); }
      set { _removeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool removeeIDSpecified
    {
      get { return _removeeID != null; }
      set { if (value == (_removeeID == null)) _removeeID = value ? this.removeeID : (long?)null; }
    }
    /// <summary>
    /// Controls whether tag 2 is written for this request.
    /// </summary>
    private bool ShouldSerializeremoveeID() { return removeeIDSpecified; }
    private void ResetremoveeID() { removeeIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Error code at tag 1 in ZigZag and the removeeID at tag 2, matching the other responses in this
  /// file.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSRemoveBlackListResp")]
  public class RLSRemoveBlackListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // 0 when the peer sent no error code; nErrorCodeSpecified distinguishes that from an
      // explicit 0.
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
    
    private long? _removeeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"removeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long removeeID
    {
      // Reads 0 when tag 2 was absent.
      get { return _removeeID ?? default(long); }
      set { _removeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool removeeIDSpecified
    {
      get { return _removeeID != null; }
      set { if (value == (_removeeID == null)) _removeeID = value ? this.removeeID : (long?)null; }
    }
    private bool ShouldSerializeremoveeID() { return removeeIDSpecified; }
    private void ResetremoveeID() { removeeIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs of ID and name at tags 1 to 4, alternating ID, name, ID, name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSRemoveBlackListNoti")]
  public class RLSRemoveBlackListNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private long? _removeeID;
    /// <summary>
    /// Tag 1 is a varint long in two's-complement form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"removeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long removeeID
    {
      get { return _removeeID ?? default(long); }
      set { _removeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool removeeIDSpecified
    {
      get { return _removeeID != null; }
      set { if (value == (_removeeID == null)) _removeeID = value ? this.removeeID : (long?)null; }
    }
    private bool ShouldSerializeremoveeID() { return removeeIDSpecified; }
    private void ResetremoveeID() { removeeIDSpecified = false; }
    
    private string _removeeName = default(string);
    /// <summary>
    /// Tag 2 is a length-prefixed string, so it cannot be read as the ID at tag 2 of the request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"removeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string removeeName
    {
      get { return _removeeName ?? string.Empty; }
      set { _removeeName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool removeeNameSpecified
    {
      get { return _removeeName != null; }
      set { if (value == (_removeeName == null)) _removeeName = value ? this.removeeName : (string)null; }
    }
    private bool ShouldSerializeremoveeName() { return removeeNameSpecified; }
    private void ResetremoveeName() { removeeNameSpecified = false; }
    
    private long? _removerID;
    /// <summary>
    /// Tag 3 varint; absent reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"removerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long removerID
    {
      get { return _removerID ?? default(long); }
      set { _removerID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool removerIDSpecified
    {
      get { return _removerID != null; }
      set { if (value == (_removerID == null)) _removerID = value ? this.removerID : (long?)null; }
    }
    private bool ShouldSerializeremoverID() { return removerIDSpecified; }
    private void ResetremoverID() { removerIDSpecified = false; }
    
    private string _removerName = default(string);
    /// <summary>
    /// Tag 4 string; absent reads as an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"removerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string removerName
    {
      get { return _removerName ?? string.Empty; }
      set { _removerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool removerNameSpecified
    {
      get { return _removerName != null; }
      // Turning presence on when null stores an empty string rather than leaving the field null.
      set { if (value == (_removerName == null)) _removerName = value ? this.removerName : (string)null; }
    }
    private bool ShouldSerializeremoverName() { return removerNameSpecified; }
    private void ResetremoverName() { removerNameSpecified = false; }
    /// <summary>
    /// Per-instance store for tags this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same shape as the other requests here: one optional long at tag 2 with tag 1 unused.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddRecentPlayMateReq")]
  public class RLSAddRecentPlayMateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _addeeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      // 0 until assigned or read from the wire.
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    /// <summary>
    /// Resets to absent so the next serialize omits tag 2.
    /// </summary>
    private void ResetaddeeID() { addeeIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response with the usual error code at tag 1 and the ID at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddRecentPlayMateResp")]
  public class RLSAddRecentPlayMateResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Reads 0 when the response carried no error code.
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
    
    private long? _addeeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addeeID
    {
      // Reads 0 when the ID was not included.
      get { return _addeeID ?? default(long); }
      set { _addeeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addeeIDSpecified
    {
      get { return _addeeID != null; }
      set { if (value == (_addeeID == null)) _addeeID = value ? this.addeeID : (long?)null; }
    }
    private bool ShouldSerializeaddeeID() { return addeeIDSpecified; }
    private void ResetaddeeID() { addeeIDSpecified = false; }
    /// <summary>
    /// Holds unrecognised fields of this response; filled only when the helper is asked to create
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the stored extension, creating it on demand only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
