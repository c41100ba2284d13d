/*
 * Defines a protobuf-net message with one optional rank type and six repeated fields: role IDs and
 * other IDs as longs, and rank values and three key lists as ints. The rank type follows the
 * nullable-plus-Specified pattern. Each list is created once with the object and exposed without a
 * setter, so the serializer fills it in place.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankUpdateEvent")]
  public class RankUpdateEvent : global::ProtoBuf.IExtensible
  {
    private RankType? _rankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RankType rankType
    {
      // Unset reads as enmRankType_None, and rankTypeSpecified is the only way to tell that apart
      // from an explicit None. Only a specified value is written as field 1.
      get { return _rankType ?? RankType.enmRankType_None; }
      set { _rankType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankTypeSpecified
    {
      get { return _rankType != null; }
      set { if (value == (_rankType == null)) _rankType = value ? rankType : (RankType?)null; }
    }
    private bool ShouldSerializerankType() { return rankTypeSpecified; }
    private void ResetrankType() { rankTypeSpecified = false; }

    /// <summary>
    /// The list is readonly and never null, so callers add to it rather than replace it. An empty
    /// list writes nothing, and because the member is not marked packed, each element goes out as
    /// its own tagged varint under field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _roleID = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> roleID
    {
      get { return _roleID; }
    }

    /// <summary>
    /// Nothing in this class ties rankValue, the key lists or otherID to roleID by position or by
    /// length; any such pairing is left to whatever fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rankValue = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rankValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rankValue
    {
      get { return _rankValue; }
    }

    /// <summary>
    /// Reading into an instance whose lists already hold items appends to them, as protobuf merges
    /// repeated fields, so a reused instance needs its lists cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _key1 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"key1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> key1
    {
      get { return _key1; }
    }

    private readonly global::System.Collections.Generic.List<int> _key2 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"key2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> key2
    {
      get { return _key2; }
    }

    private readonly global::System.Collections.Generic.List<int> _key3 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"key3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> key3
    {
      get { return _key3; }
    }

    /// <summary>
    /// Longs under field 7, encoded like roleID, so a negative ID costs ten bytes per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _otherID = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(7, Name=@"otherID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> otherID
    {
      get { return _otherID; }
    }
    /// <summary>
    /// Keeps unrecognised field numbers from a read so they are written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
