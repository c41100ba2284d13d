/*
 * Defines a five-field protobuf-net message that holds an id, a text record, a time, a list id and
 * a state, all optional. Each value lives in a nullable backing field, and its public property
 * hides absence behind 0 or "". The Specified property, together with the private ShouldSerialize
 * and Reset hooks, lets protobuf-net write only the fields that were set and clear them on
 * request. Fields read from the wire that this class does not know are held in the extension
 * object.
 */
using ProtoBuf = global::ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialRecord")]
  public class SocialRecord : global::ProtoBuf.IExtensible
  {
    public SocialRecord() {}
    
    /// <summary>
    /// Null in any of these fields means absent. Assigning the property, even to 0 or "", makes the
    /// field present and serialized.
    /// </summary>
    private uint? _iD = null;
    private string _strRecord = null;
    private uint? _time = null;
    private uint? _listID = null;
    private uint? _state = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint iD
    {
      get { return _iD ?? default(uint); }
      set { _iD = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iDSpecified
    {
      get { return _iD != null; }
      // Changes state only on a transition. Setting true on an absent iD stores 0, setting false
      // on a present iD nulls it, and matching states leave the field alone.
      set { if (value == (_iD == null)) _iD = value ? this.iD : (uint?)null; }
    }
    private bool ShouldSerializeiD() { return iDSpecified; }
    private void ResetiD() { iDSpecified = false; }
  
    /// <summary>
    /// DataFormat.Default encodes strRecord as a length-prefixed UTF-8 string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string strRecord
    {
      get { return _strRecord ?? ""; }
      set { _strRecord = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool strRecordSpecified
    {
      get { return _strRecord != null; }
      set { if (value == (_strRecord == null)) _strRecord = value ? this.strRecord : (string)null; }
    }
    private bool ShouldSerializestrRecord() { return strRecordSpecified; }
    private void ResetstrRecord() { strRecordSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time ?? default(uint); }
      set { _time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeSpecified
    {
      get { return _time != null; }
      set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; }
    }
    private bool ShouldSerializetime() { return timeSpecified; }
    private void Resettime() { timeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"listID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint listID
    {
      get { return _listID ?? default(uint); }
      set { _listID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool listIDSpecified
    {
      get { return _listID != null; }
      set { if (value == (_listID == null)) _listID = value ? this.listID : (uint?)null; }
    }
    private bool ShouldSerializelistID() { return listIDSpecified; }
    private void ResetlistID() { listIDSpecified = false; }
  
    /// <summary>
    /// A present state is written even when it is 0, because ShouldSerializestate checks presence
    /// rather than the value. Values 0 to 127 take one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint state
    {
      get { return _state ?? default(uint); }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the extension holder via Extensible.GetExtensionObject only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
