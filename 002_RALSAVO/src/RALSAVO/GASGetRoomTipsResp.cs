/*
 * Defines the protobuf reply for room tips: an optional error code and room index, plus a repeated
 * list of per-role tip entries under tag 3. The scalars track presence with nullable fields. The
 * list has no presence flag and is simply empty when nothing was received.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASGetRoomTipsResp")]
  public class GASGetRoomTipsResp : IExtensible, IResp
  {
    public GASGetRoomTipsResp() {}
    
    private int? _nErrorCode;
    [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private int? _nRoomIndex;
    [ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
    public int nRoomIndex
    {
      get { return _nRoomIndex ?? default(int); }
      set { _nRoomIndex = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nRoomIndexSpecified
    {
      get { return _nRoomIndex != null; }
      set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
    }
    private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
    private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
    
    /// <summary>
    /// Created once and exposed without a setter, so callers and the deserializer add to this list
    /// instead of replacing it. Decoding into an instance that already holds entries appends to
    /// them.
    /// </summary>
    private readonly List<RoleRoomTipsInfo> _arrRoleList = new List<RoleRoomTipsInfo>();
    /// <summary>
    /// Each entry is written as its own length-delimited tag 3 record, and an empty list writes
    /// nothing.
    /// </summary>
    [ProtoMember(3, Name=@"arrRoleList", DataFormat = DataFormat.Default)]
    public List<RoleRoomTipsInfo> arrRoleList
    {
      get { return _arrRoleList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
