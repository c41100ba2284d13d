/*
 * Response message with three optional integers: nErrorCode (field 1), nDisbandTime (field 2) and
 * nOperate (field 3). Each lives in a nullable field, and since every getter returns 0 when unset,
 * the matching Specified flag is the only way to learn whether the sender wrote it. protobuf-net
 * calls the ShouldSerialize methods to skip unset fields and the Reset methods to clear them.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSDisbandGuildResp")]
  public class RLSDisbandGuildResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public RLSDisbandGuildResp(){}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative codes short: -1 maps to 1 and costs one byte, where a two's-complement
    /// varint would spend ten bytes on it. Fields 2 and 3 use plain varints, so negatives there
    /// take the full ten bytes.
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
    
    private int? _nDisbandTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nDisbandTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDisbandTime
    {
      get { return _nDisbandTime ?? default(int); }
      set { _nDisbandTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDisbandTimeSpecified
    {
      get { return _nDisbandTime != null; }
      // Turning the flag on for an absent time stores 0 explicitly, so a 0 is then written rather
      // than omitted.
      set { if (value == (_nDisbandTime == null)) _nDisbandTime = value ? this.nDisbandTime : (int?)null; }
    }
    private bool ShouldSerializenDisbandTime() { return nDisbandTimeSpecified; }
    private void ResetnDisbandTime() { nDisbandTimeSpecified = false; }
    
    private int? _nOperate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nOperate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nOperate
    {
      get { return _nOperate ?? default(int); }
      set { _nOperate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nOperateSpecified
    {
      get { return _nOperate != null; }
      set { if (value == (_nOperate == null)) _nOperate = value ? this.nOperate : (int?)null; }
    }
    private bool ShouldSerializenOperate() { return nOperateSpecified; }
    private void ResetnOperate() { nOperateSpecified = false; }
    
    /// <summary>
    /// Holds fields received with tag numbers this contract does not declare, so they survive a
    /// decode and re-encode; with createIfMissing false the store stays unallocated when nothing
    /// was received.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
