/*
 * Defines protobuf-net message contracts for request, response and notification messages about
 * answering an invite, tracking a target role, and applying for, cancelling, answering, confirming
 * and querying a fixup. Each scalar field is held in a nullable backing field, so a message can
 * tell a value that was never set from one set to zero or the first enum member; the public
 * property hides the null, and a paired Specified flag exposes it. The serializer finds the
 * ShouldSerialize and Reset methods by name and uses them to decide which fields to write. Nested
 * message fields use a plain reference where null means absent. Classes share no state, and each
 * instance keeps its own store for fields it does not recognise.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    /// <summary>
    /// Response carrying an error code, the role it concerns and up to four nested detail messages.
    /// The ProtoMember numbers 1 to 6 identify fields on the wire: renaming a property keeps wire
    /// compatibility, but changing a number or reusing one breaks decoding of messages from peers
    /// using the old number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSAnswerInviteResp")]
    public class COSAnswerInviteResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSAnswerInviteResp() {}

        /// <summary>
        /// Null means the field was never assigned or was absent from the decoded bytes. Zero is a
        /// real, distinct state, so an explicit 0 still counts as present and is written.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed integers so small magnitudes stay short: 0 becomes 0, -1 becomes 1, 1
        /// becomes 2, -2 becomes 3. A negative error code such as -1 then takes one varint byte
        /// instead of the ten bytes a plain negative varint needs. Both peers must agree on this
        /// format for field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent field reads as 0, so callers cannot tell absent from zero here; check
            // nErrorCodeSpecified when that difference matters.
            get { return _nErrorCode ?? default(int); }
            // Any assignment, including 0, marks the field present and makes it serialize.
            set { _nErrorCode = value; }
        }
        /// <summary>
        /// The presence flag is kept out of XML serialization and hidden from property grids, so
        /// only the value itself shows in those views.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // The body runs only when the request flips the current state. Setting true while null
            // stores the getter's fallback, so the field becomes present with 0. Setting false
            // while it holds 7 clears it to null. Setting true while it holds 7, or false while
            // null, changes nothing, so an existing value is never overwritten with 0.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel look up this method by the
        /// ShouldSerialize-plus-property-name convention. Returning false leaves field 1 out of the
        /// output entirely, rather than writing 0.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Found by the Reset-plus-property-name convention. It returns the field to the absent
        /// state by routing through the Specified setter.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes the long as a plain varint. A positive ID such as 5 takes one
        /// byte, but any negative ID takes ten, unlike the ZigZag error code above.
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

        /// <summary>
        /// Nested message fields have no Specified pair: null alone means absent, and a non-null
        /// instance is written even if all its own fields are unset.
        /// </summary>
        private RoleChannelInfo _stRoleChannelInfo = null;
        /// <summary>
        /// DefaultValue(null) tells the serializer that null is the default, so a null reference is
        /// skipped when writing. Decoding a message without field 3 leaves this property null, so
        /// readers must check for null before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoleChannelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleChannelInfo stRoleChannelInfo
        {
            get { return _stRoleChannelInfo; }
            set { _stRoleChannelInfo = value; }
        }

        private ChannelDetailInfo _stChannelDetailInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stChannelDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChannelDetailInfo stChannelDetailInfo
        {
            get { return _stChannelDetailInfo; }
            set { _stChannelDetailInfo = value; }
        }

        private RoleRoomDetailInfo _stRoleRoomDetailInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stRoleRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleRoomDetailInfo stRoleRoomDetailInfo
        {
            get { return _stRoleRoomDetailInfo; }
            set { _stRoleRoomDetailInfo = value; }
        }

        private RoomDetailInfo _stRoomDetailInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomDetailInfo stRoomDetailInfo
        {
            get { return _stRoomDetailInfo; }
            set { _stRoomDetailInfo = value; }
        }

        /// <summary>
        /// Holds any fields found in incoming bytes whose numbers this class does not declare.
        /// Keeping them lets a decoded message be written back out without losing data from peers
        /// that know more fields. It stays null until the serializer needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. protobuf-net's Extensible helper creates the store on demand when
        /// createIfMissing is true; with false, it may return null if nothing was stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification reporting that a role answered an invite: who answered, who invited, and the
    /// answer given. It keeps the same presence pattern as the response above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSAnswerInviteNoti")]
    public class COSAnswerInviteNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSAnswerInviteNoti() {}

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
        /// The inviter's ID is tracked separately from nRoleID, so a notification can carry one
        /// without the other; each has its own Specified flag.
        /// </summary>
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
        /// Null means no answer was sent. The enum is written on the wire as its underlying
        /// integer.
        /// </summary>
        private Answer? _answer;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Answer answer
        {
            // An absent answer reads as enmAnswer_Refuse, so code that reads answer without
            // checking answerSpecified treats a missing answer as a refusal.
            get { return _answer ?? Answer.enmAnswer_Refuse; }
            set { _answer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerSpecified
        {
            get { return _answer != null; }
            // Setting answerSpecified to true on an unset field stores the getter's fallback,
            // enmAnswer_Refuse, and that value is then serialized.
            set { if (value == (_answer == null)) _answer = value ? this.answer : (Answer?)null; }
        }
        private bool ShouldSerializeanswer() { return answerSpecified; }
        private void Resetanswer() { answerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Request naming a requesting role and a target role. Both IDs are optional on the wire, and
    /// an unset one reads as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTrackReq")]
    public class COSTrackReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSTrackReq() {}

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
        /// A target of 0 read through nTargetID may mean "not sent"; nTargetIDSpecified tells the
        /// two apart.
        /// </summary>
        private long? _nTargetID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTargetID
        {
            get { return _nTargetID ?? default(long); }
            set { _nTargetID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTargetIDSpecified
        {
            get { return _nTargetID != null; }
            set { if (value == (_nTargetID == null)) _nTargetID = value ? this.nTargetID : (long?)null; }
        }
        private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
        private void ResetnTargetID() { nTargetIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to the track request: an error code, the role ID and an optional room summary.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTrackResp")]
    public class COSTrackResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTrackResp() {}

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
        /// Null when the reply has no room summary, for example when decoded bytes lack field 3.
        /// Callers must test for null before reading it.
        /// </summary>
        private RoomGeneralInfo _stRoomGeneralInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomGeneralInfo stRoomGeneralInfo
        {
            get { return _stRoomGeneralInfo; }
            set { _stRoomGeneralInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fixup application request from a role, with the application details in a nested message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupApplyReq")]
    public class COSFixupApplyReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSFixupApplyReq() {}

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
        /// Null means no application details were sent. The serializer skips it on write, and
        /// receivers see null.
        /// </summary>
        private FixupApply _stFixupApply = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stFixupApply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FixupApply stFixupApply
        {
            get { return _stFixupApply; }
            set { _stFixupApply = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response to the fixup application, carrying only an error code and role ID; an unset error
    /// code reads as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupApplyResp")]
    public class COSFixupApplyResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSFixupApplyResp() {}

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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Cancel request identified only by the role ID. An instance with nothing set serializes to an
    /// empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupCancelReq")]
    public class COSFixupCancelReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSFixupCancelReq() {}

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
    /// Response to the cancel request, laid out like the apply response. Field numbers 1 and 2
    /// carry the same meaning here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupCancelResp")]
    public class COSFixupCancelResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSFixupCancelResp() {}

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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification carrying just the role ID. With the ID unset, it encodes to zero bytes apart
    /// from any stored unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupSuccNoti")]
    public class COSFixupSuccNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSFixupSuccNoti() {}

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
    /// Request carrying a role's answer to a fixup. Its answer default differs from the one in the
    /// invite notification.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupAnswerReq")]
    public class COSFixupAnswerReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSFixupAnswerReq() {}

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

        private Answer? _fixupAnswer;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fixupAnswer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Answer fixupAnswer
        {
            // Unlike answer in the invite notification, an absent fixupAnswer reads as
            // enmAnswer_Agree. Code that reads this without checking fixupAnswerSpecified treats a
            // missing answer as agreement, so check the flag where that matters.
            get { return _fixupAnswer ?? Answer.enmAnswer_Agree; }
            set { _fixupAnswer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fixupAnswerSpecified
        {
            get { return _fixupAnswer != null; }
            // Marking the field present while it is unset stores enmAnswer_Agree, the getter's
            // fallback. An explicitly chosen answer is left unchanged.
            set { if (value == (_fixupAnswer == null)) _fixupAnswer = value ? this.fixupAnswer : (Answer?)null; }
        }
        private bool ShouldSerializefixupAnswer() { return fixupAnswerSpecified; }
        private void ResetfixupAnswer() { fixupAnswerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response to the fixup answer, with an error code and role ID laid out like the other fixup
    /// responses.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupAnswerResp")]
    public class COSFixupAnswerResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSFixupAnswerResp() {}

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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Query request for fixup information, keyed only by the role ID.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSGetFixupInfoReq")]
    public class COSGetFixupInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGetFixupInfoReq() {}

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
        /// Same per-instance unknown-field store as the other classes. It is never shared between
        /// messages, so copying a message's properties does not copy unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
