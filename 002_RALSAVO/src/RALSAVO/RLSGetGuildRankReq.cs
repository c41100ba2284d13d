/*
 * Carries one optional guild identifier as a protobuf-net message, and tracks whether the ID was
 * ever set so that an unset ID is left off the wire rather than sent as 0.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
 [Serializable, ProtoContract(Name = @"RLSGetGuildRankReq")]
 public class RLSGetGuildRankReq : IExtensible, IReq
 {
  /// <summary>
  /// Assigning true to an absent ID stores 0. Assigning false clears a set ID. Any other assignment
  /// changes nothing.
  /// </summary>
  [XmlIgnore]
  [global::System.ComponentModel.Browsable(false)]
  public bool guildIDSpecified
  {
   get { return _guildID != null; }
   set { if (value == (_guildID == null)) _guildID = value ? guildID : (int?)null; }
  }

  private bool ShouldSerializeguildID() {return guildIDSpecified;}
  private void ResetguildID() {guildIDSpecified = false;}

  private int? _guildID;
  [ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
  public int guildID
  {
   get { return _guildID ?? default(int); }
   set { _guildID = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
}
