/*
 * Defines two protobuf-net message contracts: a request that asks for talent-tree presets by role
 * and plan id, and a response that returns the error code, role, in-use plan id, plan names and an
 * optional AvatarInfo. Each optional scalar is held in a nullable backing field, so an unassigned
 * field can be told apart from one set to its default value. The Specified properties and the
 * ShouldSerialize and Reset methods all read or clear that nullable. Unknown fields met while
 * reading are kept in a per-instance extension object.
 */
namespace RALSAVO {
  #region RALSAVO.PDBGetAvatarPlanReq {{
  /// <summary>
  ///由圆梦师平台(dp)向其子系统拉取天赋树预设信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetAvatarPlanReq")]
  public class PDBGetAvatarPlanReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public PDBGetAvatarPlanReq() {}
    
    private long? _nRoleID;
    /// <summary>
    ///角色ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An unset role id reads as 0. Check nRoleIDSpecified to tell it apart from an explicit 0.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Setting true on an unset field stores the getter's current default, so the field becomes
      // present. Setting false clears it. A value that matches the current state changes nothing.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name even when they are private. A field
    /// that was never assigned is therefore left off the wire.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private int? _nPlanID;
    /// <summary>
    ///计划id *1、2、3、4 *-1为拉取全部的
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPlanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlanID
    {
      // When absent this reads as -1, not 0. Setting nPlanIDSpecified = true on a fresh request
      // stores -1, and -1 is then serialized explicitly.
      get { return _nPlanID ?? (int)-1; }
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
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The backing object is created only when createIfMissing is true. Otherwise it stays null
    /// until unknown data arrives.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  #region RALSAVO.PDBGetAvatarPlanResp {{
  /// <summary>
  ///子系统返回天赋树预设
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetAvatarPlanResp")]
  public class PDBGetAvatarPlanResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public PDBGetAvatarPlanResp() {}
    
    /// <summary>
    /// ZigZag encoding keeps negative error codes short on the wire. The role id uses two's
    /// complement, where a negative value costs ten bytes.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    ///错误码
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private long? _nRoleID;
    /// <summary>
    ///角色ID
    /// </summary>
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
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private int? _nUsedID;
    /// <summary>
    ///已使用计划ID号，0，表示没有已使用的ID；
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nUsedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nUsedID
    {
      // An unset value reads as 0, which is the same value as "none used". Only nUsedIDSpecified
      // tells the two apart.
      get { return _nUsedID ?? default(int); }
      set { _nUsedID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nUsedIDSpecified
    {
      get { return _nUsedID != null; }
      set { if (value == (_nUsedID == null)) _nUsedID = value ? this.nUsedID : (int?)null; }
    }
    private bool ShouldSerializenUsedID() { return nUsedIDSpecified; }
    private void ResetnUsedID() { nUsedIDSpecified = false; }
    
    /// <summary>
    /// The list is readonly and has no setter. Deserialization appends to this existing instance,
    /// and callers fill it in place. An empty list writes no field 4 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _szPlanName = new global::System.Collections.Generic.List<string>();
    /// <summary>
    ///计划名
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"szPlanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> szPlanName
    {
      get { return _szPlanName; }
    }
  
    /// <summary>
    /// This stays null unless assigned, and a null value is not serialized.
    /// </summary>
    private AvatarInfo _stAvatarInfo;
    /// <summary>
    ///预留给某些功能特殊需求
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }
    /// <summary>
    /// The response keeps its own unknown-field store, separate from the request's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
}
