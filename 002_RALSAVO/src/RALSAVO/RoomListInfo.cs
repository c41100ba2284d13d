/*
 * Describes one room entry as a protobuf-net message with 21 optional members on tags 1 to 21.
 * Each member sits in a nullable backing field, and null means absent. Getters replace absence
 * with a default, which is -1 for nRoomIndex and 0, false, an empty string or a named enum member
 * for the rest. Each Specified property exposes presence, and the ShouldSerialize and Reset pairs
 * let protobuf-net write only present members and clear them. Fields that are not in the contract
 * go to an extension object while reading, so re-serializing keeps them.
 */
namespace RALSAVO
{

  /// <summary>
  /// The contract name and the ProtoMember numbers set the wire format; a tag number must not be
  /// reused or changed once data has been written with it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomListInfo")]
  public class RoomListInfo : global::ProtoBuf.IExtensible
  {
    public RoomListInfo() {}
    
    /// <summary>
    /// Null marks the index as not sent; this is the one member here whose absent value is not a
    /// zero-like default.
    /// </summary>
    private int? _nRoomIndex;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRoomIndex
    {
      // An absent index reads as -1 rather than 0, so index 0 can still be a real position.
      // TwosComplement writes -1 as a ten-byte varint.
      get { return _nRoomIndex ?? -1; }
      set { _nRoomIndex = value; }
    }
    /// <summary>
    /// Both attributes only hide the presence flag from XmlSerializer and property grids;
    /// protobuf-net uses it through the ShouldSerialize hook below.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoomIndexSpecified
    {
      get { return _nRoomIndex != null; }
      set
      {
        // Setting true on an absent index stores the getter's -1 and marks it present, so tag 1 is
        // then sent as -1. Setting false on a present index nulls it, and requests matching the
        // current state do nothing.
        if (value == (_nRoomIndex == null))
          _nRoomIndex = value ? this.nRoomIndex : (int?)null;
      }
    }
    /// <summary>
    /// Found by protobuf-net by name; returning false skips tag 1 entirely, so the reader sees it
    /// as absent and its getter yields -1 again.
    /// </summary>
    private bool ShouldSerializenRoomIndex() => nRoomIndexSpecified;
    private void ResetnRoomIndex() => nRoomIndexSpecified = false;

    private int? _nRoomID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRoomID
    {
      // Absent reads as 0, the same as an explicit 0; only nRoomIDSpecified separates them.
      get { return _nRoomID ?? default(int); }
      set { _nRoomID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoomIDSpecified
    {
      get { return _nRoomID != null; }
      set
      {
        if (value == (_nRoomID == null))
          _nRoomID = value ? this.nRoomID : (int?)null;
      }
    }
    private bool ShouldSerializenRoomID() => nRoomIDSpecified;
    private void ResetnRoomID() => nRoomIDSpecified = false;

    private string _szRoomName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szRoomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoomName
    {
      // A null name reads as empty; assigning null clears presence, while assigning "" keeps it
      // and writes a zero-length field 3.
      get { return _szRoomName ?? string.Empty; }
      set { _szRoomName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoomNameSpecified
    {
      get { return _szRoomName != null; }
      set
      {
        // Turning presence on for a missing name stores the empty string, which then goes out as
        // an empty field.
        if (value == (this._szRoomName == null))
          _szRoomName = value ? this.szRoomName : (string)null;
      }
    }
    private bool ShouldSerializeszRoomName() => szRoomNameSpecified;
    private void ResetszRoomName() => szRoomNameSpecified = false;

    private RoomType? _roomType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomType roomType
    {
      // Absent type reads as enmRoomType_None; enum values go on the wire as their underlying
      // integer in varint form.
      get { return _roomType ?? RoomType.enmRoomType_None; }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      set
      {
        if (value == (_roomType == null))
          _roomType = value ? this.roomType : (RoomType?)null;
      }
    }
    private bool ShouldSerializeroomType() => roomTypeSpecified;
    private void ResetroomType() => roomTypeSpecified = false;

    private bool? _bLocked;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bLocked
    {
      // Absent reads as false, indistinguishable from an explicit false except through
      // bLockedSpecified; DataFormat.Default writes a bool as varint 0 or 1.
      get { return _bLocked ?? default(bool); }
      set { _bLocked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bLockedSpecified
    {
      get { return _bLocked != null; }
      set
      {
        // Setting bLockedSpecified true while absent stores false, so an explicit "not locked" is
        // then sent as tag 5.
        if (value == (_bLocked == null))
          _bLocked = value ? this.bLocked : (bool?)null;
      }
    }
    private bool ShouldSerializebLocked() => bLockedSpecified;
    private void ResetbLocked() => bLockedSpecified = false;

    private GameMode? _gameMode;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameMode gameMode
    {
      // Absent mode reads as enmGameMode_Invalid, so callers see that member instead of null when
      // tag 6 was not received.
      get { return _gameMode ?? GameMode.enmGameMode_Invalid; }
      set { _gameMode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gameModeSpecified
    {
      get { return _gameMode != null; }
      set
      {
        if (value == (_gameMode == null))
          _gameMode = value ? this.gameMode : (GameMode?)null;
      }
    }
    private bool ShouldSerializegameMode() => gameModeSpecified;
    private void ResetgameMode() => gameModeSpecified = false;

    private GamePlay? _gamePlay;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gamePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GamePlay gamePlay
    {
      // Absent play type reads as enmGamePlay_Invalid, the same pattern as gameMode.
      get { return _gamePlay ?? GamePlay.enmGamePlay_Invalid; }
      set { _gamePlay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gamePlaySpecified
    {
      get { return _gamePlay != null; }
      set
      {
        if (value == (_gamePlay == null))
          _gamePlay = value ? this.gamePlay : (GamePlay?)null;
      }
    }
    private bool ShouldSerializegamePlay() => gamePlaySpecified;
    private void ResetgamePlay() => gamePlaySpecified = false;

    private RoomState? _roomState;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roomState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomState roomState
    {
      // Absent state reads as enmRoomState_None.
      get { return _roomState ?? RoomState.enmRoomState_None; }
      set { _roomState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomStateSpecified
    {
      get { return _roomState != null; }
      set
      {
        if (value == (_roomState == null))
          _roomState = value ? this.roomState : (RoomState?)null;
      }
    }
    private bool ShouldSerializeroomState() => roomStateSpecified;
    private void ResetroomState() => roomStateSpecified = false;

    private uint? _nCurPlayerCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nCurPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nCurPlayerCount
    {
      // An unsigned count that reads 0 when absent; no setter here checks it against
      // nValidPlaceCount, nCurObserverCount or nFemaleCount, so the counts are stored
      // independently.
      get { return _nCurPlayerCount ?? default(uint); }
      set { _nCurPlayerCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCurPlayerCountSpecified
    {
      get { return _nCurPlayerCount != null; }
      set
      {
        if (value == (_nCurPlayerCount == null))
          _nCurPlayerCount = value ? this.nCurPlayerCount : (uint?)null;
      }
    }
    private bool ShouldSerializenCurPlayerCount() => nCurPlayerCountSpecified;
    private void ResetnCurPlayerCount() => nCurPlayerCountSpecified = false;

    private uint? _nCurObserverCount;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nCurObserverCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nCurObserverCount
    {
      // Reads 0 when absent; any uint is accepted without a range check.
      get { return _nCurObserverCount ?? default(uint); }
      set { _nCurObserverCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCurObserverCountSpecified
    {
      get { return _nCurObserverCount != null; }
      set
      {
        if (value == (_nCurObserverCount == null))
          _nCurObserverCount = value ? this.nCurObserverCount : (uint?)null;
      }
    }
    private bool ShouldSerializenCurObserverCount() => nCurObserverCountSpecified;
    private void ResetnCurObserverCount() => nCurObserverCountSpecified = false;

    private uint? _nFemaleCount;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nFemaleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nFemaleCount
    {
      // Reads 0 when absent, with no check against nCurPlayerCount.
      get { return _nFemaleCount ?? default(uint); }
      set { _nFemaleCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nFemaleCountSpecified
    {
      get { return _nFemaleCount != null; }
      set
      {
        if (value == (_nFemaleCount == null))
          _nFemaleCount = value ? this.nFemaleCount : (uint?)null;
      }
    }
    private bool ShouldSerializenFemaleCount() => nFemaleCountSpecified;
    private void ResetnFemaleCount() => nFemaleCountSpecified = false;

    private uint? _nValidPlaceCount;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nValidPlaceCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nValidPlaceCount
    {
      // Reads 0 when absent; nothing in this class limits the player counts to this value.
      get { return _nValidPlaceCount ?? default(uint); }
      set { _nValidPlaceCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nValidPlaceCountSpecified
    {
      get { return _nValidPlaceCount != null; }
      set
      {
        if (value == (_nValidPlaceCount == null))
          _nValidPlaceCount = value ? this.nValidPlaceCount : (uint?)null;
      }
    }
    private bool ShouldSerializenValidPlaceCount() => nValidPlaceCountSpecified;
    private void ResetnValidPlaceCount() => nValidPlaceCountSpecified = false;

    private uint? _nCreateRoomPrice;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nCreateRoomPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nCreateRoomPrice
    {
      // Reads 0 when absent, which is the same as an explicit price of 0 unless
      // nCreateRoomPriceSpecified is checked.
      get { return _nCreateRoomPrice ?? default(uint); }
      set { _nCreateRoomPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCreateRoomPriceSpecified
    {
      get { return _nCreateRoomPrice != null; }
      set
      {
        if (value == (_nCreateRoomPrice == null))
          _nCreateRoomPrice = value ? this.nCreateRoomPrice : (uint?)null;
      }
    }
    private bool ShouldSerializenCreateRoomPrice() => nCreateRoomPriceSpecified;
    private void ResetnCreateRoomPrice() => nCreateRoomPriceSpecified = false;

    private uint? _nCreateRoomTime;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nCreateRoomTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nCreateRoomTime
    {
      // Held as uint; values above int.MaxValue still encode as a varint of at most five bytes,
      // and absence reads as 0.
      get { return _nCreateRoomTime ?? default(uint); }
      set { _nCreateRoomTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCreateRoomTimeSpecified
    {
      get { return _nCreateRoomTime != null; }
      set
      {
        if (value == (_nCreateRoomTime == null))
          _nCreateRoomTime = value ? this.nCreateRoomTime : (uint?)null;
      }
    }
    private bool ShouldSerializenCreateRoomTime() => nCreateRoomTimeSpecified;
    private void ResetnCreateRoomTime() => nCreateRoomTimeSpecified = false;

    private uint? _nRoomTopTime;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"nRoomTopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nRoomTopTime
    {
      // Reads 0 when absent; uses the same unsigned varint encoding as nCreateRoomTime.
      get { return _nRoomTopTime ?? default(uint); }
      set { _nRoomTopTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoomTopTimeSpecified
    {
      get { return _nRoomTopTime != null; }
      set
      {
        if (value == (_nRoomTopTime == null))
          _nRoomTopTime = value ? this.nRoomTopTime : (uint?)null;
      }
    }
    private bool ShouldSerializenRoomTopTime() => nRoomTopTimeSpecified;
    private void ResetnRoomTopTime() => nRoomTopTimeSpecified = false;

    private RoomOption? _roomOption;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"roomOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomOption roomOption
    {
      // Absent option reads as enmRoomOption_Normal, so tag 16 need not be sent for rooms using
      // that member.
      get { return _roomOption ?? RoomOption.enmRoomOption_Normal; }
      set { _roomOption = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomOptionSpecified
    {
      get { return _roomOption != null; }
      set
      {
        if (value == (_roomOption == null))
          _roomOption = value ? this.roomOption : (RoomOption?)null;
      }
    }
    /// <summary>
    /// protobuf-net skips tag 16 when this is false, even though the getter still reports
    /// enmRoomOption_Normal.
    /// </summary>
    private bool ShouldSerializeroomOption() => roomOptionSpecified;
    private void ResetroomOption() => roomOptionSpecified = false;

    /// <summary>
    /// Has the same property name as RoleChannelIdleInfo.szRoleName but uses tag 17 here; nothing
    /// in either class links the two.
    /// </summary>
    private string _szRoleName;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      // A null name reads as empty; assigning null clears presence, while assigning "" writes an
      // empty tag 17.
      get { return _szRoleName ?? string.Empty; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set
      {
        if (value == (this._szRoleName == null))
          _szRoleName = value ? this.szRoleName : (string)null;
      }
    }
    private bool ShouldSerializeszRoleName() => szRoleNameSpecified;
    private void ResetszRoleName() => szRoleNameSpecified = false;

    private int? _nOption;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"nOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nOption
    {
      // Signed int read as 0 when absent; negative values are written as ten-byte varints under
      // TwosComplement.
      get { return _nOption ?? default(int); }
      set { _nOption = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nOptionSpecified
    {
      get { return _nOption != null; }
      set
      {
        if (value == (_nOption == null))
          _nOption = value ? this.nOption : (int?)null;
      }
    }
    private bool ShouldSerializenOption() => nOptionSpecified;
    private void ResetnOption() => nOptionSpecified = false;

    private long? _nHostID;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"nHostID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nHostID
    {
      // Absent host ID reads as 0; the long is sent as a plain varint, so positive IDs stay
      // compact.
      get { return _nHostID ?? default(long); }
      set { _nHostID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nHostIDSpecified
    {
      get { return _nHostID != null; }
      set
      {
        if (value == (_nHostID == null))
          _nHostID = value ? this.nHostID : (long?)null;
      }
    }
    private bool ShouldSerializenHostID() => nHostIDSpecified;
    private void ResetnHostID() => nHostIDSpecified = false;

    private long? _nHostLoverID;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"nHostLoverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nHostLoverID
    {
      // Reads 0 when absent, the same as nHostID; only nHostLoverIDSpecified shows whether tag 20
      // arrived.
      get { return _nHostLoverID ?? default(long); }
      set { _nHostLoverID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nHostLoverIDSpecified
    {
      get { return _nHostLoverID != null; }
      set
      {
        if (value == (_nHostLoverID == null))
          _nHostLoverID = value ? this.nHostLoverID : (long?)null;
      }
    }
    private bool ShouldSerializenHostLoverID() => nHostLoverIDSpecified;
    private void ResetnHostLoverID() => nHostLoverIDSpecified = false;

    private int? _nLuxury;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"nLuxury", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nLuxury
    {
      // Signed value read as 0 when absent, with no range check on assignment.
      get { return _nLuxury ?? default(int); }
      set { _nLuxury = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLuxurySpecified
    {
      get { return _nLuxury != null; }
      set
      {
        if (value == (_nLuxury == null))
          _nLuxury = value ? this.nLuxury : (int?)null;
      }
    }
    private bool ShouldSerializenLuxury() => nLuxurySpecified;
    private void ResetnLuxury() => nLuxurySpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store lazily, only when createIfMissing is true, and reuses it
    /// after that; this keeps tags outside 1 to 21 across a read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
