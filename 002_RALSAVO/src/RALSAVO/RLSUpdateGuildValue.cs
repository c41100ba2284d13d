/*
 * Defines a request and its reply for updating guild values. The request carries a role ID, a
 * guild ID and two activity counts, each an optional field written only when its Specified flag is
 * true. The reply returns just an error code. Both keep unrecognized wire fields in their
 * extension objects. The request and the reply are separate contracts, each with its own tag
 * numbering starting at 1.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
 [Serializable, ProtoContract(Name = @"RLSUpdateGuildValueReq")]
 public class RLSUpdateGuildValueReq : IExtensible, IReq
 {
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool roleIDSpecified
  {
   get { return _roleID != null; }
   // roleID is 64-bit, so the null branch casts to long? rather than int?. Setting the flag to
   // true on an absent ID stores 0L.
   set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
  }

  private bool ShouldSerializeroleID() {return roleIDSpecified;}
  private void ResetroleID() {roleIDSpecified = false;}

  private long? _roleID;
  /// <summary>
  /// With two's complement a negative long costs ten bytes, while small positive IDs stay short
  /// varints.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = DataFormat.TwosComplement)]
  public long roleID
  {
   get { return _roleID ?? default(long); }
   set { _roleID = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool guildIDSpecified
  {
   get { return _guildID != null; }
   set { if (value == (_guildID == null)) _guildID = value ? guildID : (int?)null; }
  }

  private bool ShouldSerializeguildID() {return guildIDSpecified;}
  private void ResetguildID() {guildIDSpecified = false;}

  private int? _guildID;
  [ProtoMember(2, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
  public int guildID
  {
   get { return _guildID ?? default(int); }
   set { _guildID = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool memberActiveSpecified
  {
   get { return _memberActive != null; }
   set { if (value == (_memberActive == null)) _memberActive = value ? memberActive : (int?)null; }
  }

  private bool ShouldSerializememberActive() {return memberActiveSpecified;}
  private void ResetmemberActive() {memberActiveSpecified = false;}

  private int? _memberActive;
  /// <summary>
  /// An absent value and an explicit 0 both read as 0 here. A sender that sets memberActive = 0
  /// still writes the field, because the backing value is then non-null.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"memberActive", DataFormat = DataFormat.TwosComplement)]
  public int memberActive
  {
   get { return _memberActive ?? default(int); }
   set { _memberActive = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool guildActiveSpecified
  {
   get { return _guildActive != null; }
   set { if (value == (_guildActive == null)) _guildActive = value ? guildActive : (int?)null; }
  }

  private bool ShouldSerializeguildActive() {return guildActiveSpecified;}
  private void ResetguildActive() {guildActiveSpecified = false;}

  private int? _guildActive;
  [ProtoMember(4, IsRequired = false, Name=@"guildActive", DataFormat = DataFormat.TwosComplement)]
  public int guildActive
  {
   get { return _guildActive ?? default(int); }
   set { _guildActive = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
 [Serializable, ProtoContract(Name = @"RLSUpdateGuildValueResp")]
 public class RLSUpdateGuildValueResp : IExtensible, IResp
 {
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
   get { return _nErrorCode != null; }
   set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
  }

  private bool ShouldSerializenErrorCode() {return nErrorCodeSpecified;}
  private void ResetnErrorCode() {nErrorCodeSpecified = false;}

  private int? _nErrorCode;
  /// <summary>
  /// ZigZag is used here as in the other replies, so a receiver that decodes this field as plain
  /// two's complement gets wrong values for negative codes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
   get { return _nErrorCode ?? default(int); }
   set { _nErrorCode = value; }
  }
  private IExtension extensionObject;
  /// <summary>
  /// Returns the stored extension, creating one first only when createIfMissing is true.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
}
