/*
 * Carries a protobuf reply with an error code, a list of ItemBase entries and a list of int ids
 * named hasExchangedID. The error code is written only when set. Both lists are created once and
 * filled in place by protobuf-net.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetWeddingActExchangeInfoResp")]
  public class RLSGetWeddingActExchangeInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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
      // Only a change of presence has effect; enabling an unset code stores 0.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }


    private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _arrItem = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ItemBase> arrItem
    {
      get { return _arrItem; }
    }

    private readonly global::System.Collections.Generic.List<int> _hasExchangedID = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement writes each id as a plain varint, so a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"hasExchangedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hasExchangedID
    {
      get { return _hasExchangedID; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields this contract does not declare, so they survive a decode and re-encode. When
    /// createIfMissing is false, it may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
