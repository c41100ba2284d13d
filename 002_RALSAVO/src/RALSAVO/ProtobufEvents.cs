/*
 * Defines five protobuf-net message contracts, OfflineEvent, AssetUpdatedEvent, RankKeyValueEvent,
 * GameEndEvent and GradeAvatarEvent, which carry nested RolePublicInfo, RoomGeneralInfo,
 * AvatarInfo and GameEndPlayer objects. Each optional scalar keeps a nullable backing field, so
 * the wire can tell whether the field was sent. The public property returns a fallback when the
 * field is unset, the Specified flag exposes whether it is set, and protobuf-net finds
 * ShouldSerialize and Reset by name to decide what to write. Repeated fields are read-only lists
 * that the serializer fills in place. Each class keeps an extension object that holds fields it
 * does not recognise.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace RALSAVO
{
  /// <summary>
  /// The ProtoMember tag numbers below, not the property names or the Name strings, identify fields
  /// on the wire, so renumbering a member breaks compatibility with data already written.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"OfflineEvent")]
  [global::System.Serializable]
    public class OfflineEvent : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Null means field 1 was never set or received, which keeps an unset reason distinct from one
    /// explicitly set to enmLogoutReason_Normal.
    /// </summary>
    private global::RALSAVO.LogoutReason? _logoutReason;
    /// <summary>
    /// A nested message is a plain reference, so null itself marks it absent and it needs no
    /// Specified pair; when non-null it is written length-prefixed as field 2.
    /// </summary>
    private RolePublicInfo _stRolePublicInfo = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"logoutReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LogoutReason logoutReason
    {
      // An unset reason reads as enmLogoutReason_Normal, so this getter alone cannot tell "absent"
      // from "Normal"; check logoutReasonSpecified for that.
      get { return _logoutReason ?? global::RALSAVO.LogoutReason.enmLogoutReason_Normal; }
      set { _logoutReason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool logoutReasonSpecified
    {
      get { return _logoutReason != null; }
      // The assignment runs only when the flag actually changes. Example: on a fresh object,
      // setting true sees null, stores the fallback Normal and makes the field serializable.
      // Setting false on a set field stores null. Setting true again on a set field changes
      // nothing, so a stored value is never overwritten.
      set { if (value == (_logoutReason == null)) _logoutReason = value ? this.logoutReason : (global::RALSAVO.LogoutReason?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention; when it returns false, field 1 is left out of
    /// the output entirely.
    /// </summary>
    private bool ShouldSerializelogoutReason() { return logoutReasonSpecified; }
    /// <summary>
    /// ComponentModel-style reset hook that returns the field to the unset, null state rather than
    /// to Normal.
    /// </summary>
    private void ResetlogoutReason() { logoutReasonSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RolePublicInfo stRolePublicInfo
    {
      get { return _stRolePublicInfo; }
      set { _stRolePublicInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily creates the store only when createIfMissing is true, so messages without unknown
    /// fields carry no extra object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Presence-tracked enums and ints sit beside two repeated int lists, and a nested RolePublicInfo
  /// is carried the same way as in OfflineEvent.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AssetUpdatedEvent")]
  [global::System.Serializable]
    public class AssetUpdatedEvent : global::ProtoBuf.IExtensible
  {

    private global::RALSAVO.EntityType? _sourceType;
    private RolePublicInfo _stRolePublicInfo = null;
    private global::RALSAVO.SourceChannel? _sourceChannel;
    private int? _nAssetType;
    private int? _nRMB;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EntityType sourceType
    {
      // An unset source type reads as enmEntityType_None; sourceTypeSpecified tells it apart from
      // an explicit None.
      get { return _sourceType ?? global::RALSAVO.EntityType.enmEntityType_None; }
      set { _sourceType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceTypeSpecified
    {
      get { return _sourceType != null; }
      // Same transition rule as the other Specified setters: false to true stores
      // enmEntityType_None, true to false clears, and a repeated value leaves the field alone.
      set { if (value == (_sourceType == null)) _sourceType = value ? this.sourceType : (global::RALSAVO.EntityType?)null; }
    }
    private bool ShouldSerializesourceType() { return sourceTypeSpecified; }
    private void ResetsourceType() { sourceTypeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RolePublicInfo stRolePublicInfo
    {
      get { return _stRolePublicInfo; }
      set { _stRolePublicInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sourceChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel sourceChannel
    {
      // An unset channel falls back to enmSourceChannel_None.
      get { return _sourceChannel ?? global::RALSAVO.SourceChannel.enmSourceChannel_None; }
      set { _sourceChannel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceChannelSpecified
    {
      get { return _sourceChannel != null; }
      set { if (value == (_sourceChannel == null)) _sourceChannel = value ? this.sourceChannel : (global::RALSAVO.SourceChannel?)null; }
    }
    private bool ShouldSerializesourceChannel() { return sourceChannelSpecified; }
    private void ResetsourceChannel() { sourceChannelSpecified = false; }

    /// <summary>
    /// TwosComplement writes an int as a plain varint, so a negative value such as -1 is
    /// sign-extended to 64 bits and takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAssetType
    {
      // Unset reads as 0, so an explicit 0 and a missing field look alike here; only
      // nAssetTypeSpecified separates them.
      get { return _nAssetType ?? default(int); }
      set { _nAssetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetTypeSpecified
    {
      get { return _nAssetType != null; }
      set { if (value == (_nAssetType == null)) _nAssetType = value ? this.nAssetType : (int?)null; }
    }
    private bool ShouldSerializenAssetType() { return nAssetTypeSpecified; }
    private void ResetnAssetType() { nAssetTypeSpecified = false; }

    /// <summary>
    /// The list is created once and has no setter, so it is never null; the serializer appends
    /// decoded items to it, and reading into an instance that already has items adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrOldAsset = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated fields carry no IsRequired flag; an empty list writes nothing, and item order is
    /// kept as written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"arrOldAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrOldAsset
    {
      get { return _arrOldAsset; }
    }

    /// <summary>
    /// Field 6 is filled independently of field 5; nothing here checks that the two lists have
    /// matching lengths.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrNewAsset = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"arrNewAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrNewAsset
    {
      get { return _arrNewAsset; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nRMB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRMB
    {
      // Unset nRMB reads as 0; nRMBSpecified tells whether a 0 was actually sent.
      get { return _nRMB ?? default(int); }
      set { _nRMB = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRMBSpecified
    {
      get { return _nRMB != null; }
      // Setting the flag true on an unset field stores 0 and causes field 7 to be written.
      set { if (value == (_nRMB == null)) _nRMB = value ? this.nRMB : (int?)null; }
    }
    private bool ShouldSerializenRMB() { return nRMBSpecified; }
    private void ResetnRMB() { nRMBSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Every member here is an optional scalar with its own presence flag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RankKeyValueEvent")]
  [global::System.Serializable]
    public class RankKeyValueEvent : global::ProtoBuf.IExtensible
  {

    private global::RALSAVO.RankType? _rankType;
    /// <summary>
    /// The role id is a 64-bit varint and falls back to 0 when unset.
    /// </summary>
    private long? _roleID;
    private int? _key1;
    private int? _key2;
    private int? _key3;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RankType rankType
    {
      // An unset rank type reads as enmRankType_None.
      get { return _rankType ?? global::RALSAVO.RankType.enmRankType_None; }
      set { _rankType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankTypeSpecified
    {
      get { return _rankType != null; }
      set { if (value == (_rankType == null)) _rankType = value ? this.rankType : (global::RALSAVO.RankType?)null; }
    }
    private bool ShouldSerializerankType() { return rankTypeSpecified; }
    private void ResetrankType() { rankTypeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }

    /// <summary>
    /// key1, key2 and key3 track presence separately, so a message can carry any subset and a key
    /// set to 0 is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"key1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key1
    {
      get { return _key1 ?? default(int); }
      set { _key1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool key1Specified
    {
      get { return _key1 != null; }
      // Turning presence on stores 0 when the key was unset; turning it off drops the key from the
      // output.
      set { if (value == (_key1 == null)) _key1 = value ? this.key1 : (int?)null; }
    }
    private bool ShouldSerializekey1() { return key1Specified; }
    private void Resetkey1() { key1Specified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"key2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key2
    {
      get { return _key2 ?? default(int); }
      set { _key2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool key2Specified
    {
      get { return _key2 != null; }
      set { if (value == (_key2 == null)) _key2 = value ? this.key2 : (int?)null; }
    }
    private bool ShouldSerializekey2() { return key2Specified; }
    private void Resetkey2() { key2Specified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"key3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key3
    {
      get { return _key3 ?? default(int); }
      set { _key3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool key3Specified
    {
      get { return _key3 != null; }
      set { if (value == (_key3 == null)) _key3 = value ? this.key3 : (int?)null; }
    }
    private bool ShouldSerializekey3() { return key3Specified; }
    private void Resetkey3() { key3Specified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A reason, room info, three int fields and three lists of GameEndPlayer make up this message.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GameEndEvent")]
  [global::System.Serializable]
    public class GameEndEvent : global::ProtoBuf.IExtensible
  {

    private global::RALSAVO.GameEndReason? _reason;
    private RoomGeneralInfo _stRoomGeneralInfo = null;
    private int? _nSceneID;
    private int? _nMusicID;
    private int? _nDuring;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameEndReason reason
    {
      // An unset end reason falls back to enmGameEndReason_Normal, like the logout reason above.
      get { return _reason ?? global::RALSAVO.GameEndReason.enmGameEndReason_Normal; }
      set { _reason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reasonSpecified
    {
      get { return _reason != null; }
      set { if (value == (_reason == null)) _reason = value ? this.reason : (global::RALSAVO.GameEndReason?)null; }
    }
    private bool ShouldSerializereason() { return reasonSpecified; }
    private void Resetreason() { reasonSpecified = false; }

    /// <summary>
    /// Null room info is simply not written as field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomGeneralInfo stRoomGeneralInfo
    {
      get { return _stRoomGeneralInfo; }
      set { _stRoomGeneralInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nSceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSceneID
    {
      get { return _nSceneID ?? default(int); }
      set { _nSceneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSceneIDSpecified
    {
      get { return _nSceneID != null; }
      set { if (value == (_nSceneID == null)) _nSceneID = value ? this.nSceneID : (int?)null; }
    }
    private bool ShouldSerializenSceneID() { return nSceneIDSpecified; }
    private void ResetnSceneID() { nSceneIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMusicID
    {
      get { return _nMusicID ?? default(int); }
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

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nDuring", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDuring
    {
      // Unset nDuring reads as 0; nDuringSpecified tells an absent field from a sent 0.
      get { return _nDuring ?? default(int); }
      set { _nDuring = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDuringSpecified
    {
      get { return _nDuring != null; }
      set { if (value == (_nDuring == null)) _nDuring = value ? this.nDuring : (int?)null; }
    }
    private bool ShouldSerializenDuring() { return nDuringSpecified; }
    private void ResetnDuring() { nDuringSpecified = false; }

    /// <summary>
    /// The three lists share the element type GameEndPlayer but use distinct tags 6, 7 and 8, so
    /// each entry is decoded into the list for its tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameEndPlayer> _arrGameEndPlayer = new global::System.Collections.Generic.List<GameEndPlayer>();
    [global::ProtoBuf.ProtoMember(6, Name=@"arrGameEndPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameEndPlayer> arrGameEndPlayer
    {
      get { return _arrGameEndPlayer; }
    }

    /// <summary>
    /// Like the player list, this one is read-only and starts empty, so callers add to it rather
    /// than replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameEndPlayer> _arrGameEndObserver = new global::System.Collections.Generic.List<GameEndPlayer>();
    [global::ProtoBuf.ProtoMember(7, Name=@"arrGameEndObserver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameEndPlayer> arrGameEndObserver
    {
      get { return _arrGameEndObserver; }
    }

    /// <summary>
    /// NPC entries reuse GameEndPlayer and are kept apart from players only by their tag number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameEndPlayer> _arrGameEndNPC = new global::System.Collections.Generic.List<GameEndPlayer>();
    [global::ProtoBuf.ProtoMember(8, Name=@"arrGameEndNPC", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameEndPlayer> arrGameEndNPC
    {
      get { return _arrGameEndNPC; }
    }

    /// <summary>
    /// Unknown fields received with a game end are kept here and written back on serialization, so
    /// they survive a read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A role id, a source channel, an int id and a nested AvatarInfo, with presence tracked for the
  /// three scalars.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GradeAvatarEvent")]
  [global::System.Serializable]
    public class GradeAvatarEvent : global::ProtoBuf.IExtensible
  {

    private long? _nRoleID;
    private global::RALSAVO.SourceChannel? _source;
    private int? _nID;
    private AvatarInfo _stAvatarInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An unset nRoleID reads as 0, so a missing role id and role 0 are told apart only through
      // nRoleIDSpecified.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // The source reuses the SourceChannel enum and its None fallback from AssetUpdatedEvent.
      get { return _source ?? global::RALSAVO.SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : (global::RALSAVO.SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nID
    {
      get { return _nID ?? default(int); }
      set { _nID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIDSpecified
    {
      get { return _nID != null; }
      // Same rule as every Specified setter here: only a change of state assigns, and switching on
      // stores the current fallback of 0.
      set { if (value == (_nID == null)) _nID = value ? this.nID : (int?)null; }
    }
    private bool ShouldSerializenID() { return nIDSpecified; }
    private void ResetnID() { nIDSpecified = false; }

    /// <summary>
    /// Field 4 is written only when stAvatarInfo is non-null; leaving it null omits the avatar
    /// data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }
    /// <summary>
    /// Shares the lazy extension pattern of the other four classes, backed by this instance's own
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
