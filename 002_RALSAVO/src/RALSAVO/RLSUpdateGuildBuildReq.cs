/*
 * Carries an optional building type in a request, sent as its integer value under tag 1 only when
 * it is set.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
 [Serializable, ProtoContract(Name = @"RLSUpdateGuildBuildReq")]
 public class RLSUpdateGuildBuildReq : IExtensible, IReq
 {
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool nBuildTypeSpecified
  {
   get { return _nBuildType != null; }
   set { if (value == (_nBuildType == null)) _nBuildType = value ? nBuildType : (GuildBuildType?)null; }
  }

  private bool ShouldSerializenBuildType() {return nBuildTypeSpecified;}
  private void ResetnBuildType() {nBuildTypeSpecified = false;}

  private GuildBuildType? _nBuildType;
  [ProtoMember(1, IsRequired = false, Name=@"nBuildType", DataFormat = DataFormat.TwosComplement)]
  public GuildBuildType nBuildType
  {
   // An absent type reads as enmGuildBuildType_StarTower, a real member rather than a null marker,
   // so only nBuildTypeSpecified shows whether a type was actually sent. Setting that flag to true
   // on an empty field stores this member.
   get { return _nBuildType ?? GuildBuildType.enmGuildBuildType_StarTower; }
   set { _nBuildType = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
}
