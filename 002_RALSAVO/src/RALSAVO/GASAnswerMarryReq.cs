/*
 * Defines a protobuf-net message with two optional fields: a 64-bit role id at tag 1 and an Answer
 * enum at tag 2. Each field is held in a nullable backing store, so a field that was never set can
 * be told apart from one set to its default. The Specified property and the ShouldSerialize method
 * built on that store let the serializer leave unset fields out of the output.
 */
namespace RALSAVO
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.IO;
  using global::System.Text;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASAnswerMarryReq")]
  public class GASAnswerMarryReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    public GASAnswerMarryReq() {}
    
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
        get { return _nRoleID != null; }
        // This setter acts only when the requested presence differs from the current one. Turning
        // it on while the field is absent stores the getter's value, which is 0 here. Turning it
        // off while the field holds a value sets it back to null.
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
  private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
  private void ResetnRoleID() { nRoleIDSpecified = false; }

    private Answer? _answer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer
    {
      // An unset answer reads as enmAnswer_Agree, so only answerSpecified shows whether the value
      // was actually assigned or received.
      get { return _answer ?? Answer.enmAnswer_Agree; }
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
