/*
 * Implements IResp and carries an error code, the role and plan numbers, and an AvatarInfo object
 * as fields 1 to 4. The three numbers use the nullable-field pattern, with ...Specified flags that
 * protobuf-net checks through ShouldSerialize... before writing. The AvatarInfo is simply omitted
 * when null. Field numbers, not property names or declaration order, identify each value on the
 * wire, so they must match the peer's definition.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PDBChangeAvatarPlanResp")]
  public class PDBChangeAvatarPlanResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private int? _nPlanID;
    private AvatarInfo _stAvatarInfo;
    
/// <summary>
/// ZigZag keeps small negative numbers short: -1 becomes 1 and takes one varint byte, where
/// TwosComplement would spend ten. Fields 2 and 3 use TwosComplement, which is compact only for
/// non-negative values.
/// </summary>
[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
    
[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nPlanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlanID
    {
      get { return _nPlanID ?? default(int); }
      set { _nPlanID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlanIDSpecified
    {
      get { return _nPlanID != null; }
      set { if (value == (_nPlanID == null)) _nPlanID = value ? this.nPlanID : (int?)null; }
    }
    private bool ShouldSerializenPlanID() { return nPlanIDSpecified; }
    private void ResetnPlanID() { nPlanIDSpecified = false; }
    
[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
