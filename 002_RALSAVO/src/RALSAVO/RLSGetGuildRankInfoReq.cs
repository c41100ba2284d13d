/*
 * Request listing role IDs as repeated 64-bit field 1, together with an optional RankType in field
 * 2. The rank type reads as enmRankType_None when unset, and rankTypeSpecified reports whether it
 * was actually supplied.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildRankInfoReq")]
  public class RLSGetGuildRankInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public RLSGetGuildRankInfoReq(){}
    
    /// <summary>
    /// Read-only list reference: fill it with Add. An empty list writes no field-1 entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arrRoleID
    {
      get { return _arrRoleID; }
    }
  
    private RankType? _rankType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RankType rankType
    {
      get { return _rankType ?? RankType.enmRankType_None; }
      set { _rankType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankTypeSpecified
    {
      get { return _rankType != null; }
      // Setting true on an unset value stores enmRankType_None explicitly, so it will then be
      // written even though it matches the getter's default.
      set { if (value == (_rankType == null)) _rankType = value ? this.rankType : (RankType?)null; }
    }
    private bool ShouldSerializerankType() { return rankTypeSpecified; }
    private void ResetrankType() { rankTypeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
