/*
 * Defines a protobuf-net message with six optional scalar fields, one repeated field and a slot
 * for extension data. Each optional field keeps a nullable backing value, where null means unset.
 * Its getter returns a fallback value when unset. Its Specified property reports or toggles
 * presence, and its ShouldSerialize/Reset pair lets the serializer skip unset fields. Callers set
 * values through the plain properties and check presence through the Specified ones.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGiveReq")]
  public class PDBGiveReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Null in any of these nullable fields means the field was never set or was cleared, which is
    /// distinct from holding the default value.
    /// </summary>
    private long? _nGiveeID;
    private GiveType? _giveType;
    private long? _nGiverID;
    private string _szMsg;
    private string _szAskTransID;
    private long? _nTicketInsID;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nGiveeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nGiveeID
    {
        // When the field is unset this returns 0, so reading 0 cannot tell an explicit 0 from an
        // absent field; use nGiveeIDSpecified for that.
        get { return _nGiveeID ?? default(long); }
        set { _nGiveeID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGiveeIDSpecified
    {
      get { return _nGiveeID != null; }
      set
      {
        bool shouldBeSet = value;
        bool oldValue = _nGiveeID != null;
        // Setting true on an unset field stores the getter's fallback (0), so the field becomes
        // present with value 0. Setting false clears it to null. Setting the current state does
        // nothing, so an existing value is kept.
        if (shouldBeSet != oldValue) _nGiveeID = shouldBeSet ? nGiveeID : default(long?);
      }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name pattern, so renaming a property
    /// without renaming these breaks presence handling.
    /// </summary>
    private bool ShouldSerializenGiveeID() { return nGiveeIDSpecified; }
    private void ResetnGiveeID() { nGiveeIDSpecified = false; }
 
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"giveType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GiveType giveType
    {
        // An unset giveType reads as enmGiveType_None, and marking it specified without assigning
        // stores that value.
        get { return _giveType ?? GiveType.enmGiveType_None; }
        set { _giveType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool giveTypeSpecified
    {
      get { return _giveType != null; }
      set
      {
        bool shouldBeSet = value;
        bool oldValue = _giveType != null;
        if (shouldBeSet != oldValue) _giveType = shouldBeSet ? giveType : default(GiveType?);
      }
    }
    private bool ShouldSerializegiveType() { return giveTypeSpecified; }
    private void ResetgiveType() { giveTypeSpecified = false; }
 
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nGiverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nGiverID
    {
        get { return _nGiverID ?? default(long); }
        set { _nGiverID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGiverIDSpecified
    {
      get { return _nGiverID != null; }
      set
      {
        bool shouldBeSet = value;
        bool oldValue = _nGiverID != null;
        if (shouldBeSet != oldValue) _nGiverID = shouldBeSet ? nGiverID : default(long?);
      }
    }
    private bool ShouldSerializenGiverID() { return nGiverIDSpecified; }
    private void ResetnGiverID() { nGiverIDSpecified = false; }
 
    /// <summary>
    /// The list is created once and has no setter, so it is never null. Deserialization and callers
    /// add to this same instance. An empty list writes no entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemExtra> _arrGoodsInfo = new global::System.Collections.Generic.List<ItemExtra>();
    [global::ProtoBuf.ProtoMember(4, Name = @"arrGoodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemExtra> arrGoodsInfo
    {
      get { return _arrGoodsInfo; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"szMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szMsg
    {
      // An unset message reads as an empty string, and assigning null makes it unset again.
      get { return _szMsg ?? string.Empty; }
      set { _szMsg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szMsgSpecified
    {
      get { return _szMsg != null; }
      set
      {
        bool shouldBeSet = value;
        bool oldValue = _szMsg != null;
        // Marking szMsg specified while it is unset stores string.Empty, so an empty string is
        // serialized as present.
        if (shouldBeSet != oldValue) _szMsg = shouldBeSet ? szMsg : default(string);
      }
    }
    private bool ShouldSerializeszMsg() { return szMsgSpecified; }
    private void ResetszMsg() { szMsgSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"szAskTransID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAskTransID
    {
      get { return _szAskTransID ?? string.Empty; }
      set { _szAskTransID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szAskTransIDSpecified
    {
      get { return _szAskTransID != null; }
      set
      {
        bool shouldBeSet = value;
        bool oldValue = _szAskTransID != null;
        if (shouldBeSet != oldValue) _szAskTransID = shouldBeSet ? szAskTransID : default(string);
      }
    }
    private bool ShouldSerializeszAskTransID() { return szAskTransIDSpecified; }
    private void ResetszAskTransID() { szAskTransIDSpecified = false; }
 
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nTicketInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nTicketInsID
    {
        get { return _nTicketInsID ?? default(long); }
        set { _nTicketInsID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTicketInsIDSpecified
    {
      get { return _nTicketInsID != null; }
      set
      {
        bool shouldBeSet = value;
        bool oldValue = _nTicketInsID != null;
        if (shouldBeSet != oldValue) _nTicketInsID = shouldBeSet ? nTicketInsID : default(long?);
      }
    }
    private bool ShouldSerializenTicketInsID() { return nTicketInsIDSpecified; }
    private void ResetnTicketInsID() { nTicketInsIDSpecified = false; }

    /// <summary>
    /// Passing the field by ref lets the helper create and store the extension holder only when
    /// createIfMissing is true. That holder keeps any fields in incoming data that this class does
    /// not map.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
