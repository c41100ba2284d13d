/*
 * Response pairing an optional ZigZag error code (field 1) and an optional RankType (field 2) with
 * two repeated lists: GuildInfo entries in field 3 and integers in field 4. Nothing in the message
 * ties an arrValue element to a GuildInfo entry. Each list keeps its own element order through a
 * round trip, and both start empty rather than null.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildRankInfoResp")]
  public class RLSGetGuildRankInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public RLSGetGuildRankInfoResp(){}
    
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Returns 0 when no code was received; check nErrorCodeSpecified to tell that apart from an
      // explicit 0.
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
    
    private RankType? _rankType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RankType rankType
    {
      // An unset type and an explicit enmRankType_None read the same here; only rankTypeSpecified
      // separates them.
      get { return _rankType ?? RankType.enmRankType_None; }
      set { _rankType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankTypeSpecified
    {
      get { return _rankType != null; }
      set { if (value == (_rankType == null)) _rankType = value ? this.rankType : (RankType?)null; }
    }
    private bool ShouldSerializerankType() { return rankTypeSpecified; }
    private void ResetrankType() { rankTypeSpecified = false; }
    
    /// <summary>
    /// Created once with no setter, so decoding appends to this instance; decoding into an object
    /// that already holds entries keeps the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildInfo> _arrGuildInfo = new global::System.Collections.Generic.List<GuildInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildInfo> arrGuildInfo
    {
      get { return _arrGuildInfo; }
    }
  
    /// <summary>
    /// With no packing option each integer goes out as its own tagged varint: three values cost
    /// three field-4 tags plus their varints, and each negative value takes ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrValue = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrValue
    {
      get { return _arrValue; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
