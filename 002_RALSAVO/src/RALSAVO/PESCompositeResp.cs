/*
 * Holds a protobuf-net reply with an error code, compositeId, type and a list of ItemBase entries.
 * The three scalars use nullable backing fields. Their getters return 0 when unset, and the
 * Specified flags and ShouldSerialize methods keep unset scalars off the wire. stPrizeItem is one
 * list owned by the message; decoding adds to it rather than replacing it.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESCompositeResp")]
  public class PESCompositeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode = null;
    private int? _compositeId = null;
    private int? _type = null;
    /// <summary>
    /// Readonly, so callers fill it with Add instead of assigning. Reading into a message that
    /// already holds items appends the decoded ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _stPrizeItem = new global::System.Collections.Generic.List<ItemBase>();
    private global::ProtoBuf.IExtension extensionObject;

    public PESCompositeResp() { }
  
    /// <summary>
    /// ZigZag suits codes that can be negative: -2 is written as varint 3, one byte.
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

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"compositeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int compositeId
    {
      // An unset id reads as 0, which cannot be told apart from a real id 0 without
      // compositeIdSpecified.
      get { return _compositeId ?? default(int); }
      set { _compositeId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool compositeIdSpecified
    {
      get { return _compositeId != null; }
      // Example: with _compositeId null, setting compositeIdSpecified to true stores 0 and tag 2
      // is written as 0. With _compositeId 7, setting it to true changes nothing.
      set { if (value == (_compositeId == null)) _compositeId = value ? this.compositeId : (int?)null; }
    }
    private bool ShouldSerializecompositeId() { return compositeIdSpecified; }
    private void ResetcompositeId() { compositeIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // Same presence rule as the other flags: false clears the stored type to null, so type then
      // reads 0.
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, Name=@"stPrizeItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> stPrizeItem
    {
      get { return _stPrizeItem; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
