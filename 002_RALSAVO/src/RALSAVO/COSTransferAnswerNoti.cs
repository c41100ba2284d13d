/*
 * Notification message carrying an Answer enum plus public info for two roles, in fields 1 to 3.
 * The answer uses a nullable backing field, so protobuf-net writes it only after it is assigned.
 * Each role-info reference is left out while null.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTransferAnswerNoti")]
  public class COSTransferAnswerNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private global::RALSAVO.Answer? _answer;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer
    {
      // An unset answer reads as enmAnswer_Unknow. A received message without field 1 looks the
      // same as one that sent that value unless answerSpecified is checked.
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified
    {
      get { return _answer != null; }
      set { if (value == (_answer == null)) _answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    /// <summary>
    /// Both role infos share the RolePublicInfo type and are told apart only by field number, 2 for
    /// stAskRoleInfo and 3 for stAnswerRoleInfo. Changing a number breaks decoding of messages
    /// built with the old one.
    /// </summary>
    private global::RALSAVO.RolePublicInfo _stAskRoleInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stAskRoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.RolePublicInfo stAskRoleInfo
    {
      get { return _stAskRoleInfo; }
      set { _stAskRoleInfo = value; }
    }

    private global::RALSAVO.RolePublicInfo _stAnswerRoleInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stAnswerRoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.RolePublicInfo stAnswerRoleInfo
    {
      get { return _stAnswerRoleInfo; }
      set { _stAnswerRoleInfo = value; }
    }

    /// <summary>
    /// Keeps unknown fields for re-encoding; created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
