/*
 * A protobuf-net message of eight optional fields (room type, two fixup values, minimum player
 * count, music ID, a star range and a source channel) with tags 1 to 8. Each value lives in a
 * nullable backing field where null means "not set". The public property reads a fallback default
 * while unset. The matching Specified property reports or toggles presence. The ShouldSerialize
 * and Reset methods let serializers skip or clear unset fields. Tags this class does not know are
 * kept in an extension object, so they are not lost when the message is passed on.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	/// <summary>
	/// The contract name "FixupApply" is the message name protobuf-net uses for this type,
	/// independent of the CLR class name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FixupApply")]
  public class FixupApply : global::ProtoBuf.IExtensible
  {
    public FixupApply() {}
    
    /// <summary>
    /// Null here is the only record that roomType was never assigned or received; the enum value
    /// itself cannot say that.
    /// </summary>
    private RoomType? _roomType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomType roomType
    {
      // An unset field reads as enmRoomType_Common, so reading Common does not prove the sender
      // set it; check roomTypeSpecified.
      get { return _roomType ?? RoomType.enmRoomType_Common; }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      // Acts only when the requested presence differs from the current one. Setting true on an
      // unset field stores the current default (Common), making it present. Setting false clears
      // it to null. Setting true on a present field leaves its value alone.
      set { if (value == (_roomType == null)) _roomType = value ? this.roomType : (RoomType?)null; }
    }
    /// <summary>
    /// protobuf-net and the ComponentModel/XmlSerializer conventions look up ShouldSerializeX by
    /// name, so unset fields are left out of the output. ResetX is the matching hook that clears
    /// the field.
    /// </summary>
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }

    private int? _nGamePlayFixup;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nGamePlayFixup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGamePlayFixup
    {
      // Unset reads as 0, the same as an explicit 0, so presence must come from
      // nGamePlayFixupSpecified.
      get { return _nGamePlayFixup ?? 0; }
      set { _nGamePlayFixup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGamePlayFixupSpecified
    {
      get { return _nGamePlayFixup != null; }
      // Same presence toggle as roomTypeSpecified: true on an unset field stores 0, and false
      // returns it to null.
      set { if (value == (_nGamePlayFixup == null)) _nGamePlayFixup = value ? this.nGamePlayFixup : (int?)null; }
    }
    private bool ShouldSerializenGamePlayFixup() { return nGamePlayFixupSpecified; }
    private void ResetnGamePlayFixup() { nGamePlayFixupSpecified = false; }

    private int? _nGameModeFixup;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nGameModeFixup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGameModeFixup
    {
      get { return _nGameModeFixup ?? 0; }
      set { _nGameModeFixup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGameModeFixupSpecified
    {
      get { return _nGameModeFixup != null; }
      set { if (value == (_nGameModeFixup == null)) _nGameModeFixup = value ? this.nGameModeFixup : (int?)null; }
    }
    private bool ShouldSerializenGameModeFixup() { return nGameModeFixupSpecified; }
    private void ResetnGameModeFixup() { nGameModeFixupSpecified = false; }

    private uint? _nMinPlayerCnt;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nMinPlayerCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nMinPlayerCnt
    {
      get { return _nMinPlayerCnt ?? 0; }
      set { _nMinPlayerCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMinPlayerCntSpecified
    {
      get { return _nMinPlayerCnt != null; }
      set { if (value == (_nMinPlayerCnt == null)) _nMinPlayerCnt = value ? this.nMinPlayerCnt : (uint?)null; }
    }
    private bool ShouldSerializenMinPlayerCnt() { return nMinPlayerCntSpecified; }
    private void ResetnMinPlayerCnt() { nMinPlayerCntSpecified = false; }

    private int? _nMusicID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMusicID
    {
      get { return _nMusicID ?? 0; }
      set { _nMusicID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMusicIDSpecified
    {
      get { return _nMusicID != null; }
      set { if (value == (_nMusicID == null)) _nMusicID = value ? this.nMusicID : (int?)null; }
    }
    private bool ShouldSerializenMusicID() { return nMusicIDSpecified; }
    private void ResetnMusicID() { nMusicIDSpecified = false; }

    /// <summary>
    /// minStar and maxStar are stored and defaulted separately. Both read 0 when unset, so an empty
    /// range and an unset one look alike without the Specified flags.
    /// </summary>
    private int? _minStar;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"minStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minStar
    {
      get { return _minStar ?? 0; }
      set { _minStar = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minStarSpecified
    {
      get { return _minStar != null; }
      set { if (value == (_minStar == null)) _minStar = value ? this.minStar : (int?)null; }
    }
    private bool ShouldSerializeminStar() { return minStarSpecified; }
    private void ResetminStar() { minStarSpecified = false; }

    private int? _maxStar;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxStar
    {
      get { return _maxStar ?? 0; }
      set { _maxStar = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxStarSpecified
    {
      get { return _maxStar != null; }
      set { if (value == (_maxStar == null)) _maxStar = value ? this.maxStar : (int?)null; }
    }
    private bool ShouldSerializemaxStar() { return maxStarSpecified; }
    private void ResetmaxStar() { maxStarSpecified = false; }

    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // When no source was given, the getter reports enmSourceChannel_CreateRoom.
      get { return _source ?? SourceChannel.enmSourceChannel_CreateRoom; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// Starts null. Extensible.GetExtensionObject creates it only when createIfMissing is true and
    /// stores it back through the ref.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
