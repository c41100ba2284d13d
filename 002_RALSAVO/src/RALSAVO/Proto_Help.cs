/*
 * Defines protobuf-net message contracts that carry an ask notification, an answer request,
 * response and notification, and a confirm request and response. Each optional scalar sits in a
 * nullable backing field: null means the field is absent from the wire, while the public getter
 * hides that and returns a fallback value. Each such field has a Specified flag and private
 * ShouldSerialize/Reset methods, which protobuf-net uses to write only fields that were set. The
 * ProtoMember tag numbers are the wire contract, and the same field name has different tags in
 * different messages, so copying a member between classes needs its tag checked.
 */
using System;
namespace RALSAVO {
  /// <summary>
  /// Message with eight optional members, tags 1 to 8. Seven are nullable scalars; the inviter info
  /// at tag 3 is a nested message reference.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHelpAskNoti")]
  public class COSHelpAskNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti {
    /// <summary>
    /// Holds wire fields that this class does not declare, so they can be kept across a read and a
    /// later write; it stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Null means "not received / not set". Any assignment through the property, even of the
    /// fallback value, makes the field present on the wire.
    /// </summary>
    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source {
      // When absent, reads return enmSourceChannel_None, so a reader cannot tell "sent as None"
      // from "never sent" without checking sourceSpecified.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified {
      get { return this._source != null; }
      // Acts only when the requested state differs from the current one. On a fresh object,
      // setting true stores the getter's fallback (enmSourceChannel_None) so that value becomes
      // explicit. Setting false clears a present value to null. Setting the state it already has
      // leaves the stored value alone.
      set { if (value == (this._source == null)) this._source = value ? this.source : (SourceChannel?)null; }
    }
    /// <summary>
    /// protobuf-net looks for this name pattern and skips the member while it returns false, so an
    /// unset field costs no bytes.
    /// </summary>
    private bool ShouldSerializesource() { return sourceSpecified; }
    /// <summary>
    /// Matches the ComponentModel ResetX naming pattern; it clears the value back to absent through
    /// the Specified setter.
    /// </summary>
    private void Resetsource() { sourceSpecified = false; }

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      // An absent role id reads as 0, so 0 cannot be told apart from "missing" without
      // nRoleIDSpecified.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return this._nRoleID != null; }
      set { if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Reference-typed, so null itself marks the member as absent and no Specified/ShouldSerialize
    /// pair is needed; readers must null-check before using it.
    /// </summary>
    private RolePublicInfo _stInvitorInfo = null;
    /// <summary>
    /// Default data format for a class-typed member encodes it as an embedded length-prefixed
    /// sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stInvitorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RolePublicInfo stInvitorInfo {
      get { return _stInvitorInfo; }
      set { _stInvitorInfo = value; }
    }

    private int? _nID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nID {
      // Absent reads as 0; check nIDSpecified to tell the two apart.
      get { return _nID ?? default(int); }
      set { _nID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIDSpecified {
      get { return this._nID != null; }
      set { if (value == (this._nID == null)) this._nID = value ? this.nID : (int?)null; }
    }
    private bool ShouldSerializenID() { return nIDSpecified; }
    private void ResetnID() { nIDSpecified = false; }

    private RoomType? _roomType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomType roomType {
      // Falls back to enmRoomType_Common when the field was not sent.
      get { return _roomType ?? RoomType.enmRoomType_Common; }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified {
      get { return this._roomType != null; }
      set { if (value == (this._roomType == null)) this._roomType = value ? this.roomType : (RoomType?)null; }
    }
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }

    private GamePlay? _gamePlay;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gamePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GamePlay gamePlay {
      // Falls back to enmGamePlay_TOUCH when absent. TwosComplement on an enum writes its numeric
      // value as a plain varint.
      get { return _gamePlay ?? GamePlay.enmGamePlay_TOUCH; }
      set { _gamePlay = value; }
    }
    /// <summary>
    /// The same XmlIgnore attribute under its full class name; it keeps the presence flag out of
    /// XML output.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool gamePlaySpecified {
      get { return this._gamePlay != null; }
      set { if (value == (this._gamePlay == null)) this._gamePlay = value ? this.gamePlay : (GamePlay?)null; }
    }
    private bool ShouldSerializegamePlay() { return gamePlaySpecified; }
    private void ResetgamePlay() { gamePlaySpecified = false; }

    private GameMode? _gameMode;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameMode gameMode {
      get { return _gameMode ?? GameMode.enmGameMode_Normal; }
      set { _gameMode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool gameModeSpecified {
      get { return this._gameMode != null; }
      set { if (value == (this._gameMode == null)) this._gameMode = value ? this.gameMode : (GameMode?)null; }
    }
    private bool ShouldSerializegameMode() { return gameModeSpecified; }
    private void ResetgameMode() { gameModeSpecified = false; }

    private int? _nMusicID;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMusicID {
      // Absent music id reads as 0, the last of the eight optional members of this message.
      get { return _nMusicID ?? default(int); }
      set { _nMusicID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMusicIDSpecified {
      get { return this._nMusicID != null; }
      set { if (value == (this._nMusicID == null)) this._nMusicID = value ? this.nMusicID : (int?)null; }
    }
    private bool ShouldSerializenMusicID() { return nMusicIDSpecified; }
    private void ResetnMusicID() { nMusicIDSpecified = false; }

    /// <summary>
    /// Explicit IExtensible implementation through which protobuf-net stores and reads unknown
    /// fields. With createIfMissing false it may return null, and the backing field is only
    /// allocated on demand.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request message with four optional members: channel, the sender's role id, the inviter's role
  /// id and the answer, at tags 1 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHelpAnswerReq")]
  public class COSHelpAnswerReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq {
    private ProtoBuf.IExtension extensionObject;

    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source {
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified {
      get { return this._source != null; }
      set { if (value == (this._source == null)) this._source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return this._nRoleID != null; }
      set { if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Inviter's role id, kept apart from nRoleID at tag 2; both read as 0 when absent.
    /// </summary>
    private long? _nInvitor;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nInvitor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nInvitor {
      get { return _nInvitor ?? default(long); }
      set { _nInvitor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nInvitorSpecified {
      get { return this._nInvitor != null; }
      set { if (value == (this._nInvitor == null)) this._nInvitor = value ? this.nInvitor : (long?)null; }
    }
    private bool ShouldSerializenInvitor() { return nInvitorSpecified; }
    private void ResetnInvitor() { nInvitorSpecified = false; }

    private Answer? _answer;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer {
      // Absent answers read as enmAnswer_Unknow, so a handler should check answerSpecified before
      // acting on the value.
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified {
      get { return this._answer != null; }
      // Setting true on an unset field stores enmAnswer_Unknow explicitly, so that value is then
      // sent on the wire.
      set { if (value == (this._answer == null)) this._answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response that carries the request's four fields plus an error code at tag 1, which shifts
  /// source, nRoleID, nInvitor and answer to tags 2 to 5 instead of the request's 1 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHelpAnswerResp")]
  public class COSHelpAnswerResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp {
    private ProtoBuf.IExtension extensionObject;

    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to small varints: 0 becomes 0, -1 becomes 1, 1 becomes 2, so a
    /// negative code takes one byte. TwosComplement would take ten bytes for any negative int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      // A missing error code reads as 0, the same as one sent as 0; nErrorCodeSpecified separates
      // them.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return this._nErrorCode != null; }
      set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// The same channel field as in the request, but at tag 2 here because the error code holds tag
    /// 1.
    /// </summary>
    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source {
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified {
      get { return this._source != null; }
      set { if (value == (this._source == null)) this._source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return this._nRoleID != null; }
      set { if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private long? _nInvitor;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nInvitor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nInvitor {
      get { return _nInvitor ?? default(long); }
      set { _nInvitor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nInvitorSpecified {
      get { return this._nInvitor != null; }
      set { if (value == (this._nInvitor == null)) this._nInvitor = value ? this.nInvitor : (long?)null; }
    }
    private bool ShouldSerializenInvitor() { return nInvitorSpecified; }
    private void ResetnInvitor() { nInvitorSpecified = false; }

    private Answer? _answer;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer {
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified {
      get { return this._answer != null; }
      set { if (value == (this._answer == null)) this._answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Notification with channel, role id and answer at tags 1 to 3. It carries no inviter id, unlike
  /// the request and response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHelpAnswerNoti")]
  public class COSHelpAnswerNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti {
    private ProtoBuf.IExtension extensionObject;

    private SourceChannel? _source;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source {
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified {
      get { return this._source != null; }
      set { if (value == (this._source == null)) this._source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return this._nRoleID != null; }
      set { if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// The answer sits at tag 3 in this message, against 4 in the request and 5 in the response.
    /// </summary>
    private Answer? _answer;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer {
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified {
      get { return this._answer != null; }
      set { if (value == (this._answer == null)) this._answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with only a role id and an answer at tags 1 and 2; it has no channel field, so those
  /// tags differ from every other message here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHelpConfirmReq")]
  public class COSHelpConfirmReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq {
    private ProtoBuf.IExtension extensionObject;

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return this._nRoleID != null; }
      set { if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Absent answer reads as enmAnswer_Unknow, the same fallback as in the other messages.
    /// </summary>
    private Answer? _answer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer {
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified {
      get { return this._answer != null; }
      set { if (value == (this._answer == null)) this._answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response mirroring the confirm request, with the error code placed first so that role id and
  /// answer move to tags 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHelpConfirmResp")]
  public class COSHelpConfirmResp : ProtoBuf.IExtensible, ProtoBuf.IResp {
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Signed error code, ZigZag-encoded like the one in the answer response, so negative values
    /// stay short on the wire.
    /// </summary>
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified {
      get { return this._nErrorCode != null; }
      set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Role id at tag 2 here; it reads as 0 when absent.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return this._nRoleID != null; }
      set { if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private Answer? _answer;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer answer {
      get { return _answer ?? Answer.enmAnswer_Unknow; }
      set { _answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool answerSpecified {
      get { return this._answer != null; }
      // Same presence logic as the other flags: true on an unset field stores the fallback, false
      // clears it, and repeating the current state does nothing.
      set { if (value == (this._answer == null)) this._answer = value ? this.answer : (Answer?)null; }
    }
    private bool ShouldSerializeanswer() { return answerSpecified; }
    private void Resetanswer() { answerSpecified = false; }

    /// <summary>
    /// Lets protobuf-net keep unknown fields of this response so they are written back when the
    /// object is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
