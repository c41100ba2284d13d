/*
 * Defines the protobuf-net message contracts for entering a channel, listing a channel's idle
 * players, inviting players and answering an invite; each class is a plain data holder tagged as
 * an IReq, IResp or INoti. Every optional scalar follows one pattern: a nullable backing field
 * where null means "absent on the wire". A public getter reports a fallback value while the field
 * is absent. A Specified flag plus ShouldSerializeX/ResetX methods, which protobuf-net finds by
 * name, decide whether the field is written. Repeated fields are getter-only lists that the
 * serializer fills in place. Unknown fields are kept in a per-instance extension object so they
 * survive a read-and-write round trip.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
  /// <summary>
  /// Response to a channel entry: an error code and role id, plus two nested info messages that
  /// stay null when the sender omits them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSEnterChannelResp")]
  public class COSEnterChannelResp : global::ProtoBuf.IExtensible, IResp
    {    
      public COSEnterChannelResp() {}
      
      /// <summary>
      /// Null means field 1 was not received or never set; the public property hides this by
      /// returning 0, so use nErrorCodeSpecified to tell "absent" from "explicitly zero".
      /// </summary>
      private int? _nErrorCode;
      /// <summary>
      /// ZigZag encoding keeps negative error codes short on the wire: -1 becomes 1 and 1 becomes 2
      /// before varint encoding. Under plain two's complement, any negative int would take ten
      /// bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int nErrorCode
      {
        // Reading never throws on an absent value: an unset error code reads as 0, the same as a
        // sent 0.
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nErrorCodeSpecified
      {
        get { return _nErrorCode != null; }
        // The assignment only runs when the flag actually changes. Setting true on a null field
        // stores the current getter result (0 here), so a zero is written from then on. Setting
        // false on a set field clears it back to null. Any other assignment is a no-op and keeps
        // the stored value.
        set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
      }
      /// <summary>
      /// protobuf-net looks up ShouldSerialize&lt;Name&gt; and Reset&lt;Name&gt; by naming
      /// convention. Renaming the property without renaming these pairs silently changes which
      /// fields get written.
      /// </summary>
      private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
      private void ResetnErrorCode() { nErrorCodeSpecified = false; }
      
      private long? _nRoleID;
      /// <summary>
      /// TwosComplement writes a plain varint, so role ids that are never negative stay compact,
      /// while any negative id costs ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      
      private int? _nChannelID;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int nChannelID
      {
        get { return _nChannelID ?? default(int); }
        set { _nChannelID = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nChannelIDSpecified
      {
        get { return _nChannelID != null; }
        set { if (value == (_nChannelID == null)) _nChannelID = value ? this.nChannelID : (int?)null; }
      }
      private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
      private void ResetnChannelID() { nChannelIDSpecified = false; }
      
      /// <summary>
      /// Message-typed members have no Specified pair: null itself means "omitted".
      /// DefaultValue(null) keeps a null reference from being written, so readers must null-check
      /// before using it.
      /// </summary>
      private RoleChannelInfo _stRoleChannelInfo;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stRoleChannelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public RoleChannelInfo stRoleChannelInfo
      {
        get { return _stRoleChannelInfo; }
        set { _stRoleChannelInfo = value; }
      }
      
      private ChannelDetailInfo _stChannelDetailInfo;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stChannelDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ChannelDetailInfo stChannelDetailInfo
      {
        get { return _stChannelDetailInfo; }
        set { _stChannelDetailInfo = value; }
      }
      /// <summary>
      /// Holds fields whose tag numbers this class does not declare. They are kept when a message
      /// is read and written back out, so a re-sent object does not drop data added by the other
      /// side.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Implemented explicitly so it only shows through the IExtensible interface. With
      /// createIfMissing false, this may return null when no unknown fields were seen.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// Request carrying only the role id; the reply comes back as COSGetChannelIdlePlayersResp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSGetChannelIdlePlayersReq")]
  public class COSGetChannelIdlePlayersReq : global::ProtoBuf.IExtensible, IReq
    {    
      public COSGetChannelIdlePlayersReq() {}
      
      private long? _nRoleID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// Reply to the idle-player request: an error code, the echoed role id and a repeated list of
  /// idle-player entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSGetChannelIdlePlayersResp")]
  public class COSGetChannelIdlePlayersResp : global::ProtoBuf.IExtensible, IResp
    {    
      public COSGetChannelIdlePlayersResp() {}
      
      private int? _nErrorCode;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int nErrorCode
      {
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nErrorCodeSpecified
      {
        get { return _nErrorCode != null; }
        set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
      }
      private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
      private void ResetnErrorCode() { nErrorCodeSpecified = false; }
      
      private long? _nRoleID;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      
      /// <summary>
      /// The list is created once and has no setter, so deserialization appends into it instead of
      /// replacing it. Reading a second message into the same instance therefore adds its entries
      /// to the existing ones. An empty list writes nothing, and a reader sees it the same as an
      /// omitted field.
      /// </summary>
      private readonly List<RoleChannelIdleInfo> _arrRoleChannelIdleInfo = new List<RoleChannelIdleInfo>();
      [global::ProtoBuf.ProtoMember(3, Name=@"arrRoleChannelIdleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<RoleChannelIdleInfo> arrRoleChannelIdleInfo
      {
        get { return _arrRoleChannelIdleInfo; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// Invite request: the role id, the ids of the players to invite and an optional game mode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSInvitePlayerReq")]
  public class COSInvitePlayerReq : global::ProtoBuf.IExtensible, IReq
    {    
      public COSInvitePlayerReq() {}
      
      private long? _nRoleID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      
      /// <summary>
      /// Repeated int64 with no IsPacked, so each id is written under its own tag 2. For example,
      /// three ids produce three tag/value pairs.
      /// </summary>
      private readonly List<long> _arrPlayerList = new List<long>();
      [global::ProtoBuf.ProtoMember(2, Name=@"arrPlayerList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<long> arrPlayerList
      {
        get { return _arrPlayerList; }
      }
      
      private GameMeans? _gamemeans;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gamemeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GameMeans gamemeans
      {
        // An absent gamemeans reads as enmGameMeans_Play instead of the enum's zero value. Setting
        // gamemeansSpecified to true on an unset field stores that same enmGameMeans_Play.
        get { return _gamemeans ?? GameMeans.enmGameMeans_Play; }
        set { _gamemeans = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gamemeansSpecified
      {
        get { return _gamemeans != null; }
        // Same toggle rule as the scalar fields, with the enum fallback as the stored value when
        // the flag turns on.
        set { if (value == (_gamemeans == null)) _gamemeans = value ? this.gamemeans : (GameMeans?)null; }
      }
      private bool ShouldSerializegamemeans() { return gamemeansSpecified; }
      private void Resetgamemeans() { gamemeansSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// Reply to an invite: besides the error code and role id, it carries two separate repeated
  /// fields, the player ids and the per-invite results.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSInvitePlayerResp")]
  public class COSInvitePlayerResp : global::ProtoBuf.IExtensible, IResp
    {    
      public COSInvitePlayerResp() {}
      
      private int? _nErrorCode;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int nErrorCode
      {
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nErrorCodeSpecified
      {
        get { return _nErrorCode != null; }
        set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
      }
      private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
      private void ResetnErrorCode() { nErrorCodeSpecified = false; }
      
      private long? _nRoleID;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      
      /// <summary>
      /// The player ids in field 3 and the results in field 4 are separate lists. Nothing in this
      /// class ties their lengths or orders together.
      /// </summary>
      private readonly List<long> _arrPlayerList = new List<long>();
      [global::ProtoBuf.ProtoMember(3, Name=@"arrPlayerList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<long> arrPlayerList
      {
        get { return _arrPlayerList; }
      }
      
      /// <summary>
      /// InviteResult values go out as plain varints under TwosComplement. An enum value the
      /// reader's InviteResult type does not define may fail or be kept unchanged, depending on
      /// protobuf-net's enum handling.
      /// </summary>
      private readonly List<InviteResult> _arrInviteResult = new List<InviteResult>();
      [global::ProtoBuf.ProtoMember(4, Name=@"arrInviteResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<InviteResult> arrInviteResult
      {
        get { return _arrInviteResult; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// Notification pushed to a player. It carries the sending role id, the invitee id, three
  /// optional nested info messages and the game mode, all independently optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSInvitePlayerNoti")]
  public class COSInvitePlayerNoti : global::ProtoBuf.IExtensible, INoti
    {    
      public COSInvitePlayerNoti() {}
      
      private long? _nRoleID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      
      /// <summary>
      /// An unset invitee id reads as 0, so check nInviteeIDSpecified before treating 0 as a real
      /// role id.
      /// </summary>
      private long? _nInviteeID;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nInviteeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nInviteeID
      {
        get { return _nInviteeID ?? default(long); }
        set { _nInviteeID = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nInviteeIDSpecified
      {
        get { return _nInviteeID != null; }
        set { if (value == (_nInviteeID == null)) _nInviteeID = value ? this.nInviteeID : (long?)null; }
      }
      private bool ShouldSerializenInviteeID() { return nInviteeIDSpecified; }
      private void ResetnInviteeID() { nInviteeIDSpecified = false; }
      
      /// <summary>
      /// Fields 3 to 5 are nested messages and stay null when not sent, so each must be
      /// null-checked on its own.
      /// </summary>
      private RolePublicInfo _stRolePublicInfo;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public RolePublicInfo stRolePublicInfo
      {
        get { return _stRolePublicInfo; }
        set { _stRolePublicInfo = value; }
      }
      
      private RoleChannelInfo _stRoleChannelInfo;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stRoleChannelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public RoleChannelInfo stRoleChannelInfo
      {
        get { return _stRoleChannelInfo; }
        set { _stRoleChannelInfo = value; }
      }
      
      private RoomGeneralInfo _stRoomGeneralInfo;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public RoomGeneralInfo stRoomGeneralInfo
      {
        get { return _stRoomGeneralInfo; }
        set { _stRoomGeneralInfo = value; }
      }
      
      /// <summary>
      /// Same fallback as in the request: an omitted mode reads back as enmGameMeans_Play.
      /// </summary>
      private GameMeans? _gamemeans;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gamemeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GameMeans gamemeans
      {
        get { return _gamemeans ?? GameMeans.enmGameMeans_Play; }
        set { _gamemeans = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gamemeansSpecified
      {
        get { return _gamemeans != null; }
        set { if (value == (_gamemeans == null)) _gamemeans = value ? this.gamemeans : (GameMeans?)null; }
      }
      private bool ShouldSerializegamemeans() { return gamemeansSpecified; }
      private void Resetgamemeans() { gamemeansSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  /// <summary>
  /// Reply from an invited player: the player's role id, the inviter's id, a room index, the game
  /// mode, the answer and a password string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSAnswerInviteReq")]
  public class COSAnswerInviteReq : global::ProtoBuf.IExtensible, IReq
    {    
      public COSAnswerInviteReq() {}
      
      private long? _nRoleID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nRoleID
      {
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
      
      private long? _nInvitorID;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nInvitorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long nInvitorID
      {
        get { return _nInvitorID ?? default(long); }
        set { _nInvitorID = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nInvitorIDSpecified
      {
        get { return _nInvitorID != null; }
        set { if (value == (_nInvitorID == null)) _nInvitorID = value ? this.nInvitorID : (long?)null; }
      }
      private bool ShouldSerializenInvitorID() { return nInvitorIDSpecified; }
      private void ResetnInvitorID() { nInvitorIDSpecified = false; }
      
      /// <summary>
      /// Room index is a plain int under TwosComplement; an absent value reads as 0, the same as a
      /// sent 0, so nRoomIndexSpecified is the only way to tell them apart.
      /// </summary>
      private int? _nRoomIndex;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int nRoomIndex
      {
        get { return _nRoomIndex ?? default(int); }
        set { _nRoomIndex = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nRoomIndexSpecified
      {
        get { return _nRoomIndex != null; }
        set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
      }
      private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
      private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
      
      private GameMeans? _gamemeans;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gamemeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GameMeans gamemeans
      {
        get { return _gamemeans ?? GameMeans.enmGameMeans_Play; }
        set { _gamemeans = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gamemeansSpecified
      {
        get { return _gamemeans != null; }
        set { if (value == (_gamemeans == null)) _gamemeans = value ? this.gamemeans : (GameMeans?)null; }
      }
      private bool ShouldSerializegamemeans() { return gamemeansSpecified; }
      private void Resetgamemeans() { gamemeansSpecified = false; }
      
      private Answer? _answer;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public Answer answer
      {
        // An absent answer reads as enmAnswer_Refuse, so a message that omits field 5 looks like a
        // refusal to code that only reads the property.
        get { return _answer ?? Answer.enmAnswer_Refuse; }
        set { _answer = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool answerSpecified
      {
        get { return _answer != null; }
        set { if (value == (_answer == null)) _answer = value ? this.answer : (Answer?)null; }
      }
      private bool ShouldSerializeanswer() { return answerSpecified; }
      private void Resetanswer() { answerSpecified = false; }
      
      private string _szPassword;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string szPassword
      {
        // An unset password reads as an empty string; only szPasswordSpecified tells "not sent"
        // apart from "sent empty".
        get { return _szPassword ?? ""; }
        set { _szPassword = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool szPasswordSpecified
      {
        get { return _szPassword != null; }
        // Strings are already nullable, so no cast is needed. Turning the flag on stores the
        // getter's empty-string fallback, which is then written as an empty field 6.
        set { if (value == (_szPassword == null)) _szPassword = value ? this.szPassword : null; }
      }
      private bool ShouldSerializeszPassword() { return szPasswordSpecified; }
      private void ResetszPassword() { szPasswordSpecified = false; }
      /// <summary>
      /// Keeps unknown fields for this reply as well, so any fields beyond the six declared here
      /// are preserved when the object is written back out.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}

#endregion
#pragma warning restore CS1591, CS0612
