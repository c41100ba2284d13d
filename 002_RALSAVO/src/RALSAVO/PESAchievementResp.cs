/*
 * Holds a protobuf-net reply made of an error code, roleId, two counts and a list of
 * RarityStatistics entries. Each scalar sits in a nullable field so that absence differs from
 * zero. The getters fall back to 0, the Specified flags report presence, and the private
 * ShouldSerialize methods let the serializer write a tag only for fields that are set. The list is
 * created once and filled in place when a message is read.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESAchievementResp")]
  public class PESAchievementResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// ZigZag encoding keeps negative codes short on the wire: -1 goes out as varint 1 (one byte),
    /// where two's complement would need ten bytes.
    /// </summary>
    private int? _nErrorCode = null;
    private long? _roleId = null;
    private int? _spriteNumber = null;
    private int? _feedLoverNumber = null;
    /// <summary>
    /// Readonly and never null. With no setter, the deserializer appends decoded entries to this
    /// same instance, and an empty list writes no tag 5 entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RarityStatistics> _rarityStatistics = new global::System.Collections.Generic.List<RarityStatistics>();
    private global::ProtoBuf.IExtension extensionObject;

    public PESAchievementResp() { }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Returns 0 both when the code is 0 and when it was never sent; check nErrorCodeSpecified to
      // tell the two apart.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Setting true on an absent code pins it at 0 so that it gets written. Setting true again
      // keeps the existing value, and false drops it back to null.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Tag numbers 1 to 5 identify the fields on the wire, so peers must agree on them; renumbering
    /// a member breaks decoding on the other side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId ?? default(long); }
      set { _roleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIdSpecified
    {
      get { return _roleId != null; }
      set { if (value == (_roleId == null)) _roleId = value ? this.roleId : (long?)null; }
    }
    private bool ShouldSerializeroleId() { return roleIdSpecified; }
    private void ResetroleId() { roleIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spriteNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spriteNumber
    {
      get { return _spriteNumber ?? default(int); }
      set { _spriteNumber = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spriteNumberSpecified
    {
      get { return _spriteNumber != null; }
      set { if (value == (_spriteNumber == null)) _spriteNumber = value ? this.spriteNumber : (int?)null; }
    }
    private bool ShouldSerializespriteNumber() { return spriteNumberSpecified; }
    private void ResetspriteNumber() { spriteNumberSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feedLoverNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int feedLoverNumber
    {
      get { return _feedLoverNumber ?? default(int); }
      set { _feedLoverNumber = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool feedLoverNumberSpecified
    {
      get { return _feedLoverNumber != null; }
      set { if (value == (_feedLoverNumber == null)) _feedLoverNumber = value ? this.feedLoverNumber : (int?)null; }
    }
    private bool ShouldSerializefeedLoverNumber() { return feedLoverNumberSpecified; }
    private void ResetfeedLoverNumber() { feedLoverNumberSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, Name=@"rarityStatistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RarityStatistics> rarityStatistics
    {
      get { return _rarityStatistics; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
