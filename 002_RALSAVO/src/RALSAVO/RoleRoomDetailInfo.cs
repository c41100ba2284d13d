/*
 * RoleRoomDetailInfo is a protobuf-net message contract: each property maps to a numbered field.
 * Each optional scalar keeps its value in a nullable backing field, so "never set" stays distinct
 * from a zero value. The public getter hides that null behind a default value. The paired
 * Specified property exposes presence. The ShouldSerialize/Reset methods let the serializer and
 * designers skip or clear unset fields. The two repeated fields are lists created once and never
 * replaced.
 */
namespace RALSAVO
{
  [System.Serializable, ProtoBuf.ProtoContract(Name=@"RoleRoomDetailInfo")]
  public class RoleRoomDetailInfo : ProtoBuf.IExtensible
  {
    public RoleRoomDetailInfo() {}
    
    /// <summary>
    /// Nested message at tag 1; unlike the scalar fields below, it has no Specified/ShouldSerialize
    /// pair, so the DefaultValue attribute is what tells the serializer which value counts as
    /// unset.
    /// </summary>
    private RoleRoomGeneralInfo _stRoleRoomGeneralInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stRoleRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(RoleRoomGeneralInfo))]
    public RoleRoomGeneralInfo stRoleRoomGeneralInfo
    {
      get { return _stRoleRoomGeneralInfo; }
      set { _stRoleRoomGeneralInfo = value; }
    }
    private PlayerGameState? _playerGameState;
    /// <summary>
    /// TwosComplement writes the enum as a plain varint, so a negative member value would take ten
    /// bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerGameState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerGameState playerGameState
    {
      // When nothing was set or received, callers see enmPlayerGameState_None, yet
      // playerGameStateSpecified stays false and the field is not written.
      get { return _playerGameState ?? PlayerGameState.enmPlayerGameState_None; }
      set { _playerGameState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerGameStateSpecified
    {
      get { return _playerGameState != null; }
      // Only acts when the requested state differs from the current one. Setting true on an unset
      // field stores the getter's default (None), so the default is then written explicitly.
      // Setting false drops the value back to null.
      set { if (value == (_playerGameState == null)) _playerGameState = value ? this.playerGameState : (PlayerGameState?)null; }
    }
    /// <summary>
    /// protobuf-net and component-model tooling find this by name; returning false keeps tag 2 off
    /// the wire.
    /// </summary>
    private bool ShouldSerializeplayerGameState() { return playerGameStateSpecified; }
    private void ResetplayerGameState() { playerGameStateSpecified = false; }

    /// <summary>
    /// Readonly and created with the instance, so the getter never returns null. Deserializing into
    /// an existing object appends elements rather than replacing them, so callers clear it first
    /// when reusing an instance. Without IsPacked, each element is written with its own tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arr32Params = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arr32Params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arr32Params
    {
      get { return _arr32Params; }
    }

    /// <summary>
    /// Same contract as arr32Params, with 64-bit elements under tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _arr64Params = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arr64Params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arr64Params
    {
      get { return _arr64Params; }
    }

    private int? _nPosID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nPosID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPosID
    {
      // An unset position reads as 0. Use nPosIDSpecified to tell that apart from a received 0.
      get { return _nPosID ?? default(int); }
      set { _nPosID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPosIDSpecified
    {
      get { return _nPosID != null; }
      // Example: on a fresh instance, nPosIDSpecified = true sets _nPosID to 0, and tag 5 is then
      // serialized with value 0. Setting it true again changes nothing.
      set { if (value == (_nPosID == null)) _nPosID = value ? this.nPosID : (int?)null; }
    }
    private bool ShouldSerializenPosID() { return nPosIDSpecified; }
    private void ResetnPosID() { nPosIDSpecified = false; }

    private int? _nPosIdex;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nPosIdex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPosIdex
    {
      get { return _nPosIdex ?? default(int); }
      set { _nPosIdex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPosIdexSpecified
    {
      get { return _nPosIdex != null; }
      set { if (value == (_nPosIdex == null)) _nPosIdex = value ? this.nPosIdex : (int?)null; }
    }
    private bool ShouldSerializenPosIdex() { return nPosIdexSpecified; }
    private void ResetnPosIdex() { nPosIdexSpecified = false; }

    private long? _nPlaneRoleID;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nPlaneRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nPlaneRoleID
    {
      // 64-bit identifier; the unset and explicit-zero rules match nPosID.
      get { return _nPlaneRoleID ?? default(long); }
      set { _nPlaneRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlaneRoleIDSpecified
    {
      get { return _nPlaneRoleID != null; }
      set { if (value == (_nPlaneRoleID == null)) _nPlaneRoleID = value ? this.nPlaneRoleID : (long?)null; }
    }
    private bool ShouldSerializenPlaneRoleID() { return nPlaneRoleIDSpecified; }
    private void ResetnPlaneRoleID() { nPlaneRoleIDSpecified = false; }

    private int? _nVehicleID;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nVehicleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVehicleID
    {
      // Reading this never marks the field present; only assigning a value, or setting
      // nVehicleIDSpecified to true, does.
      get { return _nVehicleID ?? default(int); }
      set { _nVehicleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVehicleIDSpecified
    {
      get { return _nVehicleID != null; }
      set { if (value == (_nVehicleID == null)) _nVehicleID = value ? this.nVehicleID : (int?)null; }
    }
    private bool ShouldSerializenVehicleID() { return nVehicleIDSpecified; }
    private void ResetnVehicleID() { nVehicleIDSpecified = false; }

    private int? _nVehiclePosID;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nVehiclePosID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVehiclePosID
    {
      get { return _nVehiclePosID ?? default(int); }
      set { _nVehiclePosID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVehiclePosIDSpecified
    {
      get { return _nVehiclePosID != null; }
      set { if (value == (_nVehiclePosID == null)) _nVehiclePosID = value ? this.nVehiclePosID : (int?)null; }
    }
    private bool ShouldSerializenVehiclePosID() { return nVehiclePosIDSpecified; }
    private void ResetnVehiclePosID() { nVehiclePosIDSpecified = false; }

    private long? _nDriverID;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nDriverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nDriverID
    {
      // Like nPlaneRoleID, the nullable long lets 0 mean unset unless nDriverIDSpecified is true.
      get { return _nDriverID ?? default(long); }
      set { _nDriverID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDriverIDSpecified
    {
      get { return _nDriverID != null; }
      set { if (value == (_nDriverID == null)) _nDriverID = value ? this.nDriverID : (long?)null; }
    }
    private bool ShouldSerializenDriverID() { return nDriverIDSpecified; }
    private void ResetnDriverID() { nDriverIDSpecified = false; }

    private int? _nVoiceID;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nVoiceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVoiceID
    {
      get { return _nVoiceID ?? default(int); }
      set { _nVoiceID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVoiceIDSpecified
    {
      get { return _nVoiceID != null; }
      // Assigning nVoiceID directly, even 0, also makes this report true, because the property
      // setter always stores a non-null value.
      set { if (value == (_nVoiceID == null)) _nVoiceID = value ? this.nVoiceID : (int?)null; }
    }
    private bool ShouldSerializenVoiceID() { return nVoiceIDSpecified; }
    private void ResetnVoiceID() { nVoiceIDSpecified = false; }
    /// <summary>
    /// Holds fields with tags this class does not declare, so data from a newer schema can survive
    /// a read-then-write round trip. It stays null until protobuf-net asks for it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
