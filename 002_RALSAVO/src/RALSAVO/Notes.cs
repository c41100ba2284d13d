/*
 * Holds a nine-field optional protobuf-net message that mixes ids, a uint time, counters, two
 * strings, a type code and a flag. Every field follows the same presence scheme. A nullable
 * backing field holds the value, a public property returns a default when it is null, and a
 * Specified property queries or flips presence. Private ShouldSerialize and Reset hooks let
 * protobuf-net omit or clear unset fields. Only present fields are encoded, and unknown tags read
 * from the wire are retained through the extension object.
 */
using ProtoBuf = global::ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Notes")]
  public class Notes : global::ProtoBuf.IExtensible
  {
    public Notes() {}
    
    /// <summary>
    /// All backing fields start null, so a freshly constructed instance encodes to an empty
    /// message.
    /// </summary>
    private long? _roleID = null;
    private uint? _listID = null;
    private uint? _time = null;
    private int? _postion = null;
    private int? _costCard = null;
    private string _roleName = null;
    private string _message = null;
    private int? _type = null;
    private bool? _isAttention = null;
    /// <summary>
    /// Tags 1 through 9 define this message's wire format and must stay unchanged to keep reading
    /// data that has already been encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      get { return _roleID ?? default(long); }
      set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
      // Only flips presence. Setting true on an absent roleID stores 0L, and setting false when it
      // holds 42 clears it. Setting the state it already has leaves the value untouched.
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"listID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint listID
    {
      get { return _listID ?? default(uint); }
      set { _listID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool listIDSpecified
    {
      get { return _listID != null; }
      set { if (value == (_listID == null)) _listID = value ? this.listID : (uint?)null; }
    }
    private bool ShouldSerializelistID() { return listIDSpecified; }
    private void ResetlistID() { listIDSpecified = false; }
  
    /// <summary>
    /// The time is an unsigned 32-bit varint, so values above int.MaxValue are written without sign
    /// extension.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time ?? default(uint); }
      set { _time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeSpecified
    {
      get { return _time != null; }
      set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; }
    }
    private bool ShouldSerializetime() { return timeSpecified; }
    private void Resettime() { timeSpecified = false; }
  
    /// <summary>
    /// A negative postion or costCard encodes as a ten-byte varint, because TwosComplement
    /// sign-extends int32 values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"postion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int postion
    {
      get { return _postion ?? default(int); }
      set { _postion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool postionSpecified
    {
      get { return _postion != null; }
      set { if (value == (_postion == null)) _postion = value ? this.postion : (int?)null; }
    }
    private bool ShouldSerializepostion() { return postionSpecified; }
    private void Resetpostion() { postionSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costCard
    {
      get { return _costCard ?? default(int); }
      set { _costCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool costCardSpecified
    {
      get { return _costCard != null; }
      set { if (value == (_costCard == null)) _costCard = value ? this.costCard : (int?)null; }
    }
    private bool ShouldSerializecostCard() { return costCardSpecified; }
    private void ResetcostCard() { costCardSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName
    {
      // The getter never returns null, so roleName itself cannot reveal absence; roleNameSpecified
      // does that.
      get { return _roleName ?? ""; }
      set { _roleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleNameSpecified
    {
      get { return _roleName != null; }
      set { if (value == (_roleName == null)) _roleName = value ? this.roleName : (string)null; }
    }
    private bool ShouldSerializeroleName() { return roleNameSpecified; }
    private void ResetroleName() { roleNameSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message ?? ""; }
      // Assigning null removes message from the encoded output, whereas assigning "" keeps it as a
      // present, empty string.
      set { _message = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageSpecified
    {
      get { return _message != null; }
      set { if (value == (_message == null)) _message = value ? this.message : (string)null; }
    }
    private bool ShouldSerializemessage() { return messageSpecified; }
    private void Resetmessage() { messageSpecified = false; }
  
    /// <summary>
    /// The type is a bare int, so any integer round-trips with no enum checking.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isAttention", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isAttention
    {
      get { return _isAttention ?? default(bool); }
      set { _isAttention = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool isAttentionSpecified
    {
      get { return _isAttention != null; }
      set { if (value == (_isAttention == null)) _isAttention = value ? this.isAttention : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by their name pattern. Renaming
    /// isAttention therefore requires renaming these two methods as well.
    /// </summary>
    private bool ShouldSerializeisAttention() { return isAttentionSpecified; }
    private void ResetisAttention() { isAttentionSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
