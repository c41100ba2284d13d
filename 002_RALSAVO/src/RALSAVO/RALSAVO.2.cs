/*
 * Defines protobuf-net message contracts for role data: a request carrying role IDs with optional
 * type filters, a response with six per-role lists and an error code, a notification with one
 * role's changed values, an update request with three repeated lists, its response, and a VIP
 * change notification. Every scalar field keeps a nullable backing value so that absence can be
 * told apart from zero. The public getter falls back to a default, the matching Specified property
 * reports and toggles presence, and the private ShouldSerialize and Reset methods let the
 * serializer skip or clear unset fields. Repeated fields are read-only lists created with the
 * object, so data is added to them rather than assigned. Each class also keeps an extension object
 * where protobuf-net stores fields it does not recognise.
 */
namespace RALSAVO
{
    /// <summary>
    /// The contract name gives the message a name for protobuf-net schema tooling. The binary wire
    /// format depends only on the numeric field tags below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleInfoReq")]
    public class PDBGetRoleInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// This is repeated field 1. The list is created once and never replaced, so both
        /// deserialization and callers append to it. An empty list writes nothing, so a request
        /// with no IDs carries no field 1 at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// TwosComplement writes each ID as a plain varint. Small non-negative IDs stay short, but
        /// any negative ID costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            // The property is getter-only, so the same list instance lives as long as the message
            // does.
            get { return _arrRoleID; }
        }

        private int? _nRoleType;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"nRoleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoleType
        {
            get { return _nRoleType ?? default(int); }
            set { _nRoleType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleTypeSpecified
        {
            get { return _nRoleType != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Example: with _nRoleType null, setting true stores nRoleType, which is 0, so a zero
            // is then written. With _nRoleType at 5, setting false stores null and the 5 is lost.
            // Setting true while it holds 5 changes nothing.
            set { if (value == (_nRoleType == null)) _nRoleType = value ? nRoleType : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds these two methods by naming convention. ShouldSerialize decides
        /// whether field 2 is written, and Reset clears it; both go through the Specified property.
        /// </summary>
        private bool ShouldSerializenRoleType() { return nRoleTypeSpecified; }
        /// <summary>
        /// After a reset the field is absent again, so the getter returns 0 and the field is
        /// skipped on write.
        /// </summary>
        private void ResetnRoleType() { nRoleTypeSpecified = false; }

        /// <summary>
        /// An unset avatar type reads as enmAvatarType_Normal. Without avatarTypeSpecified, a
        /// reader cannot tell an explicit Normal from an absent field.
        /// </summary>
        private AvatarType? _avatarType;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"avatarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AvatarType avatarType
        {
            get { return _avatarType ?? AvatarType.enmAvatarType_Normal; }
            set { _avatarType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool avatarTypeSpecified
        {
            get { return _avatarType != null; }
            // This follows the same toggling rule as nRoleTypeSpecified. Switching presence on
            // while the field is unset stores enmAvatarType_Normal, which is then written.
            set { if (value == (_avatarType == null)) _avatarType = value ? avatarType : (RALSAVO.AvatarType?)null; }
        }
        private bool ShouldSerializeavatarType() { return avatarTypeSpecified; }
        private void ResetavatarType() { avatarTypeSpecified = false; }

        /// <summary>
        /// Holds unrecognised fields read from the wire so they can be written back out. It stays
        /// null until GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so the extension store is reachable only
        /// through IExtensible. Passing the field by ref lets the helper create the object and keep
        /// it on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The lists start at tag 2. The error code carries tag 1 even though it is declared last,
    /// because tags, not source order, identify fields when reading.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRoleInfoResp")]
    public class PDBGetRoleInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// This is the first of six repeated nested-message lists, tags 2 to 7. Nothing in the
        /// class ties their lengths to each other, so each may hold a different number of entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RolePublicInfo> _arrRolePublicInfo = new global::System.Collections.Generic.List<RolePublicInfo>();
        /// <summary>
        /// DataFormat.Default on a message type writes each element as a separate length-delimited
        /// nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RolePublicInfo> arrRolePublicInfo
        {
            get { return _arrRolePublicInfo; }
        }

        private readonly global::System.Collections.Generic.List<RolePrivateInfo> _arrRolePrivateInfo = new global::System.Collections.Generic.List<RolePrivateInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrRolePrivateInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RolePrivateInfo> arrRolePrivateInfo
        {
            get { return _arrRolePrivateInfo; }
        }

        private readonly global::System.Collections.Generic.List<RoleAttrInfo> _arrRoleAttrInfo = new global::System.Collections.Generic.List<RoleAttrInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleAttrInfo> arrRoleAttrInfo
        {
            get { return _arrRoleAttrInfo; }
        }

        private readonly global::System.Collections.Generic.List<AvatarInfo> _arrAvatarInfo = new global::System.Collections.Generic.List<AvatarInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"arrAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AvatarInfo> arrAvatarInfo
        {
            get { return _arrAvatarInfo; }
        }

        private readonly global::System.Collections.Generic.List<RoleSkillInfo> _arrRoleSkillInfo = new global::System.Collections.Generic.List<RoleSkillInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"arrRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleSkillInfo> arrRoleSkillInfo
        {
            get { return _arrRoleSkillInfo; }
        }

        private readonly global::System.Collections.Generic.List<RoleOnlineInfo> _arrRoleOnlineInfo = new global::System.Collections.Generic.List<RoleOnlineInfo>();
        [global::ProtoBuf.ProtoMember(7, Name=@"arrRoleOnlineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleOnlineInfo> arrRoleOnlineInfo
        {
            get { return _arrRoleOnlineInfo; }
        }

        /// <summary>
        /// ZigZag maps small negatives to small varints, for example -1 to 1 and -2 to 3. A
        /// negative error code therefore takes one byte instead of the ten a TwosComplement
        /// negative needs. The reader must use the same format, or the values come back wrong.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An unset error code reads as 0, the same as an explicit 0 here. Only
            // nErrorCodeSpecified tells the two apart.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Carries one role's ID and update type, plus several optional numbers and nested messages.
    /// Nothing in this class enforces which of them are filled for a given nUpdateType.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBRoleInfoUpdateNoti")]
    public class PDBRoleInfoUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Uses the same nullable-backing pattern as above. The ID reads as 0 when unset and is
        /// written only while nRoleIDSpecified is true.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private int? _nUpdateType;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"nUpdateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nUpdateType
        {
            get { return _nUpdateType ?? default(int); }
            set { _nUpdateType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nUpdateTypeSpecified
        {
            get { return _nUpdateType != null; }
            set { if (value == (_nUpdateType == null)) _nUpdateType = value ? nUpdateType : (int?)null; }
        }
        private bool ShouldSerializenUpdateType() { return nUpdateTypeSpecified; }
        private void ResetnUpdateType() { nUpdateTypeSpecified = false; }

        /// <summary>
        /// Nested message fields use null for absence instead of a Specified flag.
        /// DefaultValue(null) marks null as the default, and a null reference is simply not
        /// written.
        /// </summary>
        private AvatarInfo _stAvatarInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarInfo stAvatarInfo
        {
            // Returns the stored reference itself, so any edit made through it changes this
            // notification's content.
            get { return _stAvatarInfo; }
            set { _stAvatarInfo = value; }
        }

        private RoleAttrInfo _stRoleAttrInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"stRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleAttrInfo stRoleAttrInfo
        {
            get { return _stRoleAttrInfo; }
            set { _stRoleAttrInfo = value; }
        }

        private RoleSkillInfo _stRoleSkillInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"stRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleSkillInfo stRoleSkillInfo
        {
            get { return _stRoleSkillInfo; }
            set { _stRoleSkillInfo = value; }
        }

        /// <summary>
        /// Assigning 0 to nPower still marks it present and writes it. Leaving it unset is the only
        /// way to omit it.
        /// </summary>
        private int? _nPower;
        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"nPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPower
        {
            get { return _nPower ?? default(int); }
            set { _nPower = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPowerSpecified
        {
            get { return _nPower != null; }
            set { if (value == (_nPower == null)) _nPower = value ? nPower : (int?)null; }
        }
        private bool ShouldSerializenPower() { return nPowerSpecified; }
        private void ResetnPower() { nPowerSpecified = false; }

        private int? _nBagCap;
        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"nBagCap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nBagCap
        {
            get { return _nBagCap ?? default(int); }
            set { _nBagCap = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBagCapSpecified
        {
            get { return _nBagCap != null; }
            set { if (value == (_nBagCap == null)) _nBagCap = value ? nBagCap : (int?)null; }
        }
        private bool ShouldSerializenBagCap() { return nBagCapSpecified; }
        private void ResetnBagCap() { nBagCapSpecified = false; }

        private int? _nBestRank;
        [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"nBestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nBestRank
        {
            get { return _nBestRank ?? default(int); }
            set { _nBestRank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBestRankSpecified
        {
            get { return _nBestRank != null; }
            set { if (value == (_nBestRank == null)) _nBestRank = value ? nBestRank : (int?)null; }
        }
        private bool ShouldSerializenBestRank() { return nBestRankSpecified; }
        private void ResetnBestRank() { nBestRankSpecified = false; }

        /// <summary>
        /// An optional nested message with tag 9. If it is null after deserialization, the sender
        /// left it out.
        /// </summary>
        private RoleItemBuffer _stRoleItemBuffer = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"stRoleItemBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleItemBuffer stRoleItemBuffer
        {
            get { return _stRoleItemBuffer; }
            set { _stRoleItemBuffer = value; }
        }

        private int? _nSlotCnt;
        [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"nSlotCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSlotCnt
        {
            get { return _nSlotCnt ?? default(int); }
            set { _nSlotCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSlotCntSpecified
        {
            get { return _nSlotCnt != null; }
            set { if (value == (_nSlotCnt == null)) _nSlotCnt = value ? nSlotCnt : (int?)null; }
        }
        private bool ShouldSerializenSlotCnt() { return nSlotCntSpecified; }
        private void ResetnSlotCnt() { nSlotCntSpecified = false; }

        private int? _nSendMoney;
        [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"nSendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSendMoney
        {
            get { return _nSendMoney ?? default(int); }
            set { _nSendMoney = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSendMoneySpecified
        {
            get { return _nSendMoney != null; }
            set { if (value == (_nSendMoney == null)) _nSendMoney = value ? nSendMoney : (int?)null; }
        }
        private bool ShouldSerializenSendMoney() { return nSendMoneySpecified; }
        private void ResetnSendMoney() { nSendMoneySpecified = false; }

        private int? _nSkillPoint;
        [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name=@"nSkillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSkillPoint
        {
            get { return _nSkillPoint ?? default(int); }
            set { _nSkillPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSkillPointSpecified
        {
            get { return _nSkillPoint != null; }
            set { if (value == (_nSkillPoint == null)) _nSkillPoint = value ? nSkillPoint : (int?)null; }
        }
        private bool ShouldSerializenSkillPoint() { return nSkillPointSpecified; }
        private void ResetnSkillPoint() { nSkillPointSpecified = false; }

        /// <summary>
        /// An unset role type reads as enmRoleType_Normal. roleTypeSpecified distinguishes an
        /// explicit Normal from an absent field.
        /// </summary>
        private RoleType? _roleType;
        [global::ProtoBuf.ProtoMember(13, IsRequired=false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoleType roleType
        {
            get { return _roleType ?? RoleType.enmRoleType_Normal; }
            set { _roleType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleTypeSpecified
        {
            get { return _roleType != null; }
            set { if (value == (_roleType == null)) _roleType = value ? roleType : (RALSAVO.RoleType?)null; }
        }
        private bool ShouldSerializeroleType() { return roleTypeSpecified; }
        private void ResetroleType() { roleTypeSpecified = false; }

        /// <summary>
        /// Each message instance keeps its own extension store; none is shared between instances.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The request body holds an optional role ID plus three repeated lists: enum values, plain
    /// integers and more enum values, at tags 2 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBUpdateGameDataReq")]
    public class PDBUpdateGameDataReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// With TwosComplement, an enum list writes each member's underlying integer as a varint.
        /// The list has no setter, so callers add to it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleDataType> _arrRoleDataType = new global::System.Collections.Generic.List<RoleDataType>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRoleDataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<RoleDataType> arrRoleDataType
        {
            get { return _arrRoleDataType; }
        }

        /// <summary>
        /// Nothing here checks that this list has the same length as arrRoleDataType or
        /// arrUpdateMeans.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrValue = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrValue
        {
            get { return _arrValue; }
        }

        /// <summary>
        /// When protobuf-net merges into an existing instance, it appends to this list rather than
        /// replacing it, since the list cannot be reassigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateMeans> _arrUpdateMeans = new global::System.Collections.Generic.List<UpdateMeans>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrUpdateMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<UpdateMeans> arrUpdateMeans
        {
            get { return _arrUpdateMeans; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The response holds an error code at tag 1 (ZigZag) and a role ID at tag 2. Both are optional
    /// and read as 0 when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBUpdateGameDataResp")]
    public class PDBUpdateGameDataResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// Uses ZigZag to match the error code in PDBGetRoleInfoResp, so negative codes stay one or
        /// two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// In this response nRoleID is tag 2, while the request and notifications put it at tag 1.
        /// Only tags matter on the wire, so they must not be swapped when editing.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Describes a VIP change as role ID, previous and new level, a cost and a flag. Each of these
    /// is optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBVIPUpdateNoti")]
    public class PDBVIPUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// An unset level reads as enmVIPLevel_Null. A missing oldVIP and an explicit
        /// enmVIPLevel_Null are told apart only by oldVIPSpecified.
        /// </summary>
        private VIPLevel? _oldVIP;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"oldVIP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VIPLevel oldVIP
        {
            get { return _oldVIP ?? VIPLevel.enmVIPLevel_Null; }
            set { _oldVIP = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool oldVIPSpecified
        {
            get { return _oldVIP != null; }
            set { if (value == (_oldVIP == null)) _oldVIP = value ? oldVIP : (RALSAVO.VIPLevel?)null; }
        }
        private bool ShouldSerializeoldVIP() { return oldVIPSpecified; }
        private void ResetoldVIP() { oldVIPSpecified = false; }

        private VIPLevel? _newVIP;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"newVIP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VIPLevel newVIP
        {
            get { return _newVIP ?? VIPLevel.enmVIPLevel_Null; }
            set { _newVIP = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool newVIPSpecified
        {
            get { return _newVIP != null; }
            set { if (value == (_newVIP == null)) _newVIP = value ? newVIP : (RALSAVO.VIPLevel?)null; }
        }
        private bool ShouldSerializenewVIP() { return newVIPSpecified; }
        private void ResetnewVIP() { newVIPSpecified = false; }

        /// <summary>
        /// nCost uses TwosComplement, so a negative cost would take ten bytes on the wire.
        /// </summary>
        private int? _nCost;
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"nCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCost
        {
            get { return _nCost ?? default(int); }
            set { _nCost = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCostSpecified
        {
            get { return _nCost != null; }
            set { if (value == (_nCost == null)) _nCost = value ? nCost : (int?)null; }
        }
        private bool ShouldSerializenCost() { return nCostSpecified; }
        private void ResetnCost() { nCostSpecified = false; }

        /// <summary>
        /// The nullable bool keeps three states: unset, false and true. The getter folds unset into
        /// false.
        /// </summary>
        private bool? _bSVIP;
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"bSVIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSVIP
        {
            get { return _bSVIP ?? default(bool); }
            set { _bSVIP = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bSVIPSpecified
        {
            get { return _bSVIP != null; }
            // Example: with _bSVIP null, setting bSVIPSpecified to true stores false, so false is
            // then written as field 5.
            set { if (value == (_bSVIP == null)) _bSVIP = value ? bSVIP : (bool?)null; }
        }
        private bool ShouldSerializebSVIP() { return bSVIPSpecified; }
        private void ResetbSVIP() { bSVIPSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
