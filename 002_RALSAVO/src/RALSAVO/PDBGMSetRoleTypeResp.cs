/*
 * Defines the protobuf-net reply to the role-type request, echoing a role ID and role type and
 * adding an error code as field 1, so the role fields sit at tags 2 and 3 rather than the
 * request's 1 and 2. Each field uses the same nullable-presence pattern as the request, and the
 * extension object holds any fields the contract does not name.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMSetRoleTypeResp")]
  public class PDBGMSetRoleTypeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public PDBGMSetRoleTypeResp() {}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag encoding maps small negative codes to small varints (-1 becomes 1, a single byte),
    /// where the plain varint would spend ten bytes on any negative int.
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
      get { return this._nErrorCode != null; }
      set
      {
        bool val = value;
        bool isNull = !this._nErrorCode.HasValue;
        if (val == isNull)
            this._nErrorCode = value ? this.nErrorCode : (int?) null;
      }
    }
    /// <summary>
    /// protobuf-net finds these methods by the ShouldSerialize/Reset naming pattern and uses them
    /// to skip unset fields when writing; a reset goes through the Specified setter, which nulls
    /// the field.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    private long? _nRoleID;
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
      get { return this._nRoleID != null; }
      set
      {
        bool val = value;
        bool isNull = !this._nRoleID.HasValue;
        if (val == isNull)
            this._nRoleID = value ? this.nRoleID : (long?) null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    private RoleType? _roleType;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative enum value would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoleType roleType
    {
      get { return _roleType ?? RoleType.enmRoleType_Normal; }
      set { _roleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleTypeSpecified
    {
      get { return this._roleType != null; }
      set
      {
        bool val = value;
        bool isNull = !this._roleType.HasValue;
        if (val == isNull)
            this._roleType = value ? this.roleType : (RoleType?) null;
      }
    }
    private bool ShouldSerializeroleType() { return roleTypeSpecified; }
    private void ResetroleType() { roleTypeSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing createIfMissing as false lets a caller check for retained unknown data without
    /// allocating a store for it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
