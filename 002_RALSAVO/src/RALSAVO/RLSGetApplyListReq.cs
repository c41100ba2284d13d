/*
 * Defines a protobuf-net message with two optional fields, a guild ID and a role ID. Each value is
 * held in a nullable backing field, so an unset field can be told apart from an explicit zero. The
 * public property reads 0 when the field is unset. The Specified property reports or switches
 * presence, and ShouldSerialize/Reset link that presence to serialization, so only fields that are
 * set are written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;
namespace RALSAVO
{  
    [Serializable, ProtoContract(Name=@"RLSGetApplyListReq")]
    public class RLSGetApplyListReq : IExtensible, IReq
    {
      
    private uint? _guildID;      
      /// <summary>
      /// guildID
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
      public uint guildID { get { return _guildID ?? default(uint); } set { _guildID = value; } }
      [XmlIgnore] [System.ComponentModel.Browsable(false)]
      public bool guildIDSpecified { get { return _guildID != null; } set { if (value == (_guildID == null)) _guildID = value ? this.guildID : (uint?)null; } }
      private bool ShouldSerializeguildID() { return guildIDSpecified; }
      private void ResetguildID() { guildIDSpecified = false; }
      
    private long? _roleID;      
      /// <summary>
      /// roleID
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = DataFormat.TwosComplement)]
      public long roleID { get { return _roleID ?? default(long); } set { _roleID = value; } }
      [XmlIgnore] [System.ComponentModel.Browsable(false)]
      public bool roleIDSpecified { get { return _roleID != null; } set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; } }
      private bool ShouldSerializeroleID() { return roleIDSpecified; }
      private void ResetroleID() { roleIDSpecified = false; }
      
    private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
