/*
 * Defines a protobuf-net message with two long IDs and a source channel as optional fields, plus a
 * list of ItemExtra sub-messages and a list of int prize entries. Each optional field uses a
 * nullable backing field, and its Specified property and ShouldSerialize method decide whether the
 * field is written. The lists are fixed instances that the serializer fills in place.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseItemEvent")]
  public class UseItemEvent : global::ProtoBuf.IExtensible
  {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // Unset reads as 0; nRoleIDSpecified is what tells a missing ID from a real 0.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Setting this to true on an unset field stores 0 and makes the field written, while setting
      // it to false on a set field clears the field. Setting the state the field already has
      // changes nothing.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private long? _nTargetID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nTargetID
    {
      get { return _nTargetID ?? default(long); }
      set { _nTargetID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTargetIDSpecified
    {
      get { return _nTargetID != null; }
      set { if (value == (_nTargetID == null)) _nTargetID = value ? nTargetID : (long?)null; }
    }
    private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
    private void ResetnTargetID() { nTargetIDSpecified = false; }

    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // Falls back to enmSourceChannel_None when field 3 was absent; sourceSpecified separates
      // that case from an explicit None.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// Each element is written as its own length-delimited sub-message under field 4, in list
    /// order. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemExtra> _arrItemExtra = new global::System.Collections.Generic.List<ItemExtra>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrItemExtra", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemExtra> arrItemExtra
    {
      get { return _arrItemExtra; }
    }

    /// <summary>
    /// Ints under field 5, not packed, so each entry carries its own tag. Deserializing into a
    /// reused instance appends to any entries already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrPrize = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"arrPrize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrPrize
    {
      get { return _arrPrize; }
    }
    /// <summary>
    /// Stores unknown fields met while reading, so a read followed by a write keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
