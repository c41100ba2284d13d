/*
 * Defines the protobuf-net reply message, which carries an error code and a guild ID as optional
 * nullable fields plus three repeated fields: role general info, apply times and guild infos. The
 * optional fields follow the same presence pattern as the request, reading 0 when unset and being
 * written only when set. Each list is created once and exposed without a setter, so
 * deserialization and callers add to that same instance, and an empty list writes nothing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
namespace RALSAVO
{  
    [Serializable, ProtoContract(Name=@"RLSGetApplyListResp")]
    public class RLSGetApplyListResp : IExtensible, IResp
    {
      
    /// <summary>
    /// ZigZag encoding keeps negative codes short: -1 is written as varint 1 in one byte, where
    /// two's complement would take ten bytes.
    /// </summary>
    private int? _nErrorCode;      
      /// <summary>
      /// nErrorCode
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
      public int nErrorCode { get { return _nErrorCode ?? default(int); } set { _nErrorCode = value; } }
      [XmlIgnore] [System.ComponentModel.Browsable(false)]
      public bool nErrorCodeSpecified { get { return _nErrorCode != null; } set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; } }
      private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
      private void ResetnErrorCode() { nErrorCodeSpecified = false; }
      
    private uint? _guildID;      
      /// <summary>
      /// guildID
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
      public uint guildID { get { return _guildID ?? default(uint); } set { _guildID = value; } }
      [XmlIgnore] [System.ComponentModel.Browsable(false)]
      public bool guildIDSpecified { get { return _guildID != null; } set { if (value == (_guildID == null)) _guildID = value ? this.guildID : (uint?)null; } }
      private bool ShouldSerializeguildID() { return guildIDSpecified; }
      private void ResetguildID() { guildIDSpecified = false; }
      
      /// <summary>
      /// roleGenInfo
      /// </summary>
      private readonly List<RoleGeneralInfo> _roleGenInfo = new List<RoleGeneralInfo>();
      [ProtoMember(3, Name=@"roleGenInfo", DataFormat = DataFormat.Default)]
      public List<RoleGeneralInfo> roleGenInfo { get { return _roleGenInfo; } }
  

      /// <summary>
      /// applyTime
      /// </summary>
      private readonly List<uint> _applyTime = new List<uint>();
      /// <summary>
      /// The member is not marked packed, so each uint is written as its own varint under tag 4.
      /// </summary>
      [ProtoMember(4, Name=@"applyTime", DataFormat = DataFormat.TwosComplement)]
      public List<uint> applyTime { get { return _applyTime; } }
  

      /// <summary>
      /// guildInfos
      /// </summary>
      private readonly List<GuildInfo> _guildInfos = new List<GuildInfo>();
      [ProtoMember(5, Name=@"guildInfos", DataFormat = DataFormat.Default)]
      public List<GuildInfo> guildInfos { get { return _guildInfos; } }
  
    /// <summary>
    /// Keeps fields with unrecognised tags that were read during deserialization, so they are
    /// written back out when the message is serialized again.
    /// </summary>
    private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
