/*
 * Defines a protobuf-net message carrying a role ID and a role type, each held in a nullable field
 * so that an unset value can be told apart from one set to its default. Reading an unset field
 * yields 0 or enmRoleType_Normal, but only fields that were assigned or marked specified are
 * written to the wire.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMSetRoleTypeReq")]
  public class PDBGMSetRoleTypeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public PDBGMSetRoleTypeReq() {}
    
    /// <summary>
    /// Null means absent; the getter below turns null into 0, so callers that need to tell the two
    /// apart must read nRoleIDSpecified.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Acts only when the requested state differs from the current one: with the field null,
        // setting true stores the getter's fallback 0; with 7 stored, setting false clears it; any
        // other call changes nothing.
        if (val == isNull)
            this._nRoleID = value ? this.nRoleID : (long?) null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    private RoleType? _roleType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
