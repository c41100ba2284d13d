/*
 * Notification message made only of two optional RolePublicInfo references, stAskRoleInfo in field
 * 1 and stAnswerRoleInfo in field 2. It has no scalar fields and so no Specified members. Unknown
 * fields are kept in extensionObject.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTransferAskNoti")]
  public class COSTransferAskNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    /// <summary>
    /// The same two role infos appear in COSTransferAnswerNoti as fields 2 and 3, so the numbers
    /// differ between these types; null leaves the field out.
    /// </summary>
    private global::RALSAVO.RolePublicInfo _stAskRoleInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stAskRoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.RolePublicInfo stAskRoleInfo
    {
      get { return _stAskRoleInfo; }
      set { _stAskRoleInfo = value; }
    }

    private global::RALSAVO.RolePublicInfo _stAnswerRoleInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stAnswerRoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.RolePublicInfo stAnswerRoleInfo
    {
      get { return _stAnswerRoleInfo; }
      set { _stAnswerRoleInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
