/*
 * Request message holding two optional 64-bit IDs, nAskID in field 1 and nAnswerID in field 2, for
 * protobuf-net. Each is stored as nullable, so an ID never assigned is left off the wire, while
 * one assigned 0 is still written.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTransferAskReq")]
  public class COSTransferAskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nAskID;
    private long? _nAnswerID;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nAskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAskID
    {
      // Reads as 0 when unset; check nAskIDSpecified to know whether the ID was sent.
      get { return _nAskID ?? default(long); }
      set { _nAskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAskIDSpecified
    {
      get { return _nAskID != null; }
      // True on null stores 0 and marks the ID present, and false clears it; any other call does
      // nothing.
      set { if (value == (_nAskID == null)) _nAskID = value ? this.nAskID : (long?)null; }
    }
    private bool ShouldSerializenAskID() { return nAskIDSpecified; }
    private void ResetnAskID() { nAskIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nAnswerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private bool ShouldSerializenAnswerID() { return nAnswerIDSpecified; }
    private void ResetnAnswerID() { nAnswerIDSpecified = false; }

    /// <summary>
    /// Created on demand to carry unknown fields through a re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
