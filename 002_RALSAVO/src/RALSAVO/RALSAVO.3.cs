/*
 * Defines two protobuf-net message contracts: a request carrying a list of role IDs, and a
 * response carrying an optional error code plus a list of RoleGMInfo records. Both implement
 * IExtensible, so unknown fields met while deserializing are kept in a lazily created extension
 * object.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleGMInfoReq")]
  public class PDBGetRoleGMInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// TwosComplement writes plain varints, so any negative ID costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arrRoleID
    {
      get { return _arrRoleID; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleGMInfoResp")]
  public class PDBGetRoleGMInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private readonly global::System.Collections.Generic.List<RoleGMInfo> _arrRoleGMInfo = new global::System.Collections.Generic.List<RoleGMInfo>();
    /// <summary>
    /// ZigZag keeps small negative error codes short on the wire.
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
      // Setting true while unset stores 0, the default; setting false clears the value; setting
      // the state already held changes nothing.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds these by the ShouldSerialize/Reset naming pattern, so an unset error code
    /// is left out of the output.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, Name=@"arrRoleGMInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleGMInfo> arrRoleGMInfo
    {
      get { return _arrRoleGMInfo; }
    }

    private int? _nErrorCode;
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
