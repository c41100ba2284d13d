/*
 * Describes one competition event as a protobuf-net message: a role id, an event type and a win
 * flag, in fields 1 to 3, all optional. Each value sits in a nullable field whose getter
 * substitutes a default when unset. Its Specified property and ShouldSerialize method decide
 * whether the value is written.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionEvent")]
  public class CompetitionEvent : global::ProtoBuf.IExtensible {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private FeteEventType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FeteEventType type {
      // An unset type reads as enmFeteEventType_GameEnd, so code that must know whether a type was
      // sent has to test typeSpecified instead of comparing the value.
      get { return _type ?? FeteEventType.enmFeteEventType_GameEnd; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (FeteEventType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Stored as bool? so that a false that was sent differs from no value at all; isWin reads
    /// false in both cases, and only isWinSpecified tells them apart. DataFormat.Default writes it
    /// as a varint 0 or 1.
    /// </summary>
    private bool? _isWin;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isWin {
      get { return _isWin ?? default(bool); }
      set { _isWin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isWinSpecified {
      get { return _isWin != null; }
      set { if (value == (_isWin == null)) _isWin = value ? this.isWin : (bool?)null; }
    }
    private bool ShouldSerializeisWin() { return isWinSpecified; }
    private void ResetisWin() { isWinSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
