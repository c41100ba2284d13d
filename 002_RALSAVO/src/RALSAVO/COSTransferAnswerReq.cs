/*
 * Request message carrying an Answer enum with the nAskID and nAnswerID pair, in protobuf fields 1
 * to 3. Each field keeps a nullable backing value, so an unset field is told apart from one set to
 * its default. protobuf-net reads the Specified state through ShouldSerialize to skip unset
 * fields. The matching response declares the same three fields one number higher.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTransferAnswerReq")]
  public class COSTransferAnswerReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::RALSAVO.Answer? _answer;
    private long? _nAskID;
    private long? _nAnswerID;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer
    {
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified
    {
      get { return _answer != null; }
      // Only flips presence: true on an unset answer stores enmAnswer_Unknow, and false on a set
      // one clears it. Asking for the current state changes nothing.
      set { if (value == (_answer == null)) _answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nAskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAskID
    {
      // Unset reads as 0.
      get { return _nAskID ?? default(long); }
      set { _nAskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAskIDSpecified
    {
      get { return _nAskID != null; }
      set { if (value == (_nAskID == null)) _nAskID = value ? this.nAskID : (long?)null; }
    }
    private bool ShouldSerializenAskID() { return nAskIDSpecified; }
    private void ResetnAskID() { nAskIDSpecified = false; }

    /// <summary>
    /// nAnswerID is field 3 here but field 2 in COSTransferAskReq and field 3 in
    /// COSTransferAskResp, so field numbers can't be carried over between these types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nAnswerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAnswerID
    {
      get { return _nAnswerID ?? default(long); }
      set { _nAnswerID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAnswerIDSpecified
    {
      get { return _nAnswerID != null; }
      set { if (value == (_nAnswerID == null)) _nAnswerID = value ? this.nAnswerID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by name even though they are private,
    /// so renaming the property means renaming these too.
    /// </summary>
    private bool ShouldSerializenAnswerID() { return nAnswerIDSpecified; }
    private void ResetnAnswerID() { nAnswerIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
