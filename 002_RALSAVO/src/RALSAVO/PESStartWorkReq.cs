/*
 * Carries five optional protobuf-net fields: roleId, uuid, a SpriteWorkWay value, a rank and an
 * isWorking flag. Each uses a nullable backing field, so presence is tracked apart from the value.
 * Getters substitute a fallback when a field is unset: 0, false, or enmWorkWay_NULL for the enum.
 * The Specified flags and ShouldSerialize methods keep unset fields out of the encoded message.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESStartWorkReq")]
  public class PESStartWorkReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    private long? _roleId = null;
    private long? _uuid = null;
    /// <summary>
    /// Nullable, so an unset way is distinct from one explicitly set to enmWorkWay_NULL, even
    /// though the getter returns the same value for both.
    /// </summary>
    private SpriteWorkWay? _way = null;
    private int? _rank = null;
    private bool? _isWorking = null;

    public PESStartWorkReq() { }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long uuid
    {
      get { return _uuid ?? default(long); }
      set { _uuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uuidSpecified
    {
      get { return _uuid != null; }
      set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
    }
    private bool ShouldSerializeuuid() { return uuidSpecified; }
    private void Resetuuid() { uuidSpecified = false; }

    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a varint; a member with a negative
    /// value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SpriteWorkWay way
    {
      // Unlike the numeric fields, the fallback here is the named member enmWorkWay_NULL rather
      // than default(SpriteWorkWay).
      get { return _way ?? SpriteWorkWay.enmWorkWay_NULL; }
      set { _way = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool waySpecified
    {
      get { return _way != null; }
      // Example: with _way null, setting waySpecified to true stores enmWorkWay_NULL and tag 3 is
      // written with that member's number. Setting it to false drops the value.
      set { if (value == (_way == null)) _way = value ? this.way : (SpriteWorkWay?)null; }
    }
    private bool ShouldSerializeway() { return waySpecified; }
    private void Resetway() { waySpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      // An unset rank reads as 0; rankSpecified shows whether a rank was actually supplied.
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      // True on an absent rank stores 0 so it is sent; true on a set rank keeps its value.
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isWorking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isWorking
    {
      // An unset flag reads false, the same as an explicit false; isWorkingSpecified separates
      // them.
      get { return _isWorking ?? default(bool); }
      set { _isWorking = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isWorkingSpecified
    {
      get { return _isWorking != null; }
      // True on an absent flag stores false and writes it as varint 0; false removes tag 5 from
      // the output.
      set { if (value == (_isWorking == null)) _isWorking = value ? this.isWorking : (bool?)null; }
    }
    private bool ShouldSerializeisWorking() { return isWorkingSpecified; }
    private void ResetisWorking() { isWorkingSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
