/*
 * Declares protobuf-net message contracts for several request and response pairs, mapping each
 * declared property to a numbered protobuf field through ProtoContract and ProtoMember attributes.
 * Optional scalars and strings sit in nullable backing fields so that "never set" stays distinct
 * from "set to the default". The public getter hides that null behind a default, the Specified
 * property exposes presence, and the ShouldSerialize and Reset methods let the serializer skip or
 * clear the field. Repeated fields are read-only lists created with the object and filled in
 * place. Every class also keeps an extension object, so undeclared fields survive a read and
 * re-write.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    // 获取公会活动 活动信息
    [Serializable, ProtoContract(Name = @"ACSGetGuildActInfoResp")]
    public class ACSGetGuildActInfoResp : IExtensible, IResp
    {
        /// <summary>
        /// Null means the field was never assigned or was absent from the decoded bytes. The getter
        /// then returns 0, so only nErrorCodeSpecified tells an absent code apart from an explicit
        /// 0.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes short on the wire: -1 maps to 1 and takes one varint byte,
        /// where two's-complement would spend ten bytes on any negative int. Peers must use the
        /// same DataFormat, or values decode wrongly.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        /// <summary>
        /// Hidden from XmlSerializer and from property grids, so those tools see only nErrorCode
        /// itself and not this presence flag.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // True only when the requested state differs from the current one. With
                // _nErrorCode null, setting true compares true with (null == null), which is true,
                // so the field becomes a present 0. Setting true again compares true with false
                // and leaves any stored value untouched.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        /// <summary>
        /// protobuf-net finds this method by its ShouldSerialize naming pattern and writes field 1
        /// only when it returns true, so an unset error code is left out of the encoded message.
        /// </summary>
        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        /// <summary>
        /// Goes through the Specified setter, so the field returns to absent (null) rather than to
        /// an explicit 0 that would still be written.
        /// </summary>
        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }
        private GuildActType? _guildActType;
        /// <summary>
        /// TwosComplement writes the enum's underlying int as a plain varint. Small non-negative
        /// values stay short, but a negative one would cost ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"guildActType", DataFormat = DataFormat.TwosComplement)]
        public GuildActType guildActType
        {
            // An absent field reads as enmGuildActType_Null, and guildActTypeSpecified stays false
            // until a value is assigned or decoded.
            get { return _guildActType ?? GuildActType.enmGuildActType_Null; }
            set { _guildActType = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool guildActTypeSpecified
        {
            get { return _guildActType != null; }
            set
            {
                // Setting true on an unset field stores enmGuildActType_Null through the getter,
                // which makes that value present and written on the wire.
                if (value == (_guildActType == null))
                    _guildActType = value ? this.guildActType : (GuildActType?)null;
            }
        }

        private bool ShouldSerializeguildActType()
        {
            return guildActTypeSpecified;
        }

        private void ResetguildActType()
        {
            guildActTypeSpecified = false;
        }

        /// <summary>
        /// Created with the object and exposed without a setter, so callers add items through the
        /// getter and the deserializer appends decoded entries into this same instance. An empty
        /// list writes nothing for field 3.
        /// </summary>
        private readonly List<GuildInfo> _arrGuildInfo = new List<GuildInfo>();
        /// <summary>
        /// A repeated field has no IsRequired flag or Specified pair. It carries only its element
        /// count, which may be zero.
        /// </summary>
        [ProtoMember(3, Name = @"arrGuildInfo", DataFormat = DataFormat.Default)]
        public List<GuildInfo> arrGuildInfo
        {
            get { return _arrGuildInfo; }
        }

        /// <summary>
        /// Same presence rules as _nErrorCode, but encoded with TwosComplement, so negative values
        /// are costly on the wire.
        /// </summary>
        private int? _State;
        [ProtoMember(4, IsRequired = false, Name = @"State", DataFormat = DataFormat.TwosComplement)]
        public int State
        {
            get { return _State ?? default(int); }
            set { _State = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool StateSpecified
        {
            get { return _State != null; }
            set
            {
                if (value == (_State == null))
                    _State = value ? this.State : (int?)null;
            }
        }

        private bool ShouldSerializeState()
        {
            return StateSpecified;
        }

        private void ResetState()
        {
            StateSpecified = false;
        }

        /// <summary>
        /// Absent reads as 0 through nSelfDonate. Check nSelfDonateSpecified when an explicit 0
        /// must be told apart from a missing value.
        /// </summary>
        private int? _nSelfDonate;
        [ProtoMember(5, IsRequired = false, Name = @"nSelfDonate", DataFormat = DataFormat.TwosComplement)]
        public int nSelfDonate
        {
            get { return _nSelfDonate ?? default(int); }
            set { _nSelfDonate = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nSelfDonateSpecified
        {
            get { return _nSelfDonate != null; }
            set
            {
                if (value == (_nSelfDonate == null))
                    _nSelfDonate = value ? this.nSelfDonate : (int?)null;
            }
        }

        private bool ShouldSerializenSelfDonate()
        {
            return nSelfDonateSpecified;
        }

        private void ResetnSelfDonate()
        {
            nSelfDonateSpecified = false;
        }

        /// <summary>
        /// Like the other optional ints, an unset value is omitted on write and reads back as 0.
        /// </summary>
        private int? _nPrizeLimit;
        [ProtoMember(6, IsRequired = false, Name = @"nPrizeLimit", DataFormat = DataFormat.TwosComplement)]
        public int nPrizeLimit
        {
            get { return _nPrizeLimit ?? default(int); }
            set { _nPrizeLimit = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nPrizeLimitSpecified
        {
            get { return _nPrizeLimit != null; }
            set
            {
                if (value == (_nPrizeLimit == null))
                    _nPrizeLimit = value ? this.nPrizeLimit : (int?)null;
            }
        }

        private bool ShouldSerializenPrizeLimit()
        {
            return nPrizeLimitSpecified;
        }

        private void ResetnPrizeLimit()
        {
            nPrizeLimitSpecified = false;
        }

        /// <summary>
        /// Read-only like arrGuildInfo. Each ItemBase element is written as its own tagged,
        /// length-delimited entry under field 7, in list order.
        /// </summary>
        private readonly List<ItemBase> _arrPrizeList = new List<ItemBase>();
        [ProtoMember(7, Name = @"arrPrizeList", DataFormat = DataFormat.Default)]
        public List<ItemBase> arrPrizeList
        {
            get { return _arrPrizeList; }
        }

        /// <summary>
        /// Holds wire fields this contract does not declare. protobuf-net stores them here while
        /// reading and writes them back when serializing, so a message passed through unchanged
        /// keeps data from a newer schema.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this method off the class's public surface.
        /// Extensible.GetExtensionObject allocates the holder only when createIfMissing is true, so
        /// messages without unknown fields never create one.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 生成邀请码
    [Serializable, ProtoContract(Name = @"ACSGenerateInviteCodeReq")]
    public class ACSGenerateInviteCodeReq : IExtensible, IReq
    {
        /// <summary>
        /// Null means absent. The getter turns it into string.Empty, so a missing field and an
        /// explicitly sent empty string read the same, and only szDevideCodeSpecified distinguishes
        /// them.
        /// </summary>
        private string _szDevideCode;
        [ProtoMember(1, IsRequired = false, Name = @"szDevideCode", DataFormat = DataFormat.Default)]
        public string szDevideCode
        {
            get { return _szDevideCode ?? string.Empty; }
            set { _szDevideCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool szDevideCodeSpecified
        {
            get { return _szDevideCode != null; }
            set
            {
                // Setting true on an unset field stores string.Empty through the getter, so an
                // empty string becomes present and is sent as a zero-length field.
                if (value == (_szDevideCode == null))
                    _szDevideCode = value ? this.szDevideCode : (string)null;
            }
        }

        /// <summary>
        /// When this returns false, field 1 is skipped entirely rather than sent as an empty
        /// string.
        /// </summary>
        private bool ShouldSerializeszDevideCode()
        {
            return szDevideCodeSpecified;
        }

        private void ResetszDevideCode()
        {
            szDevideCodeSpecified = false;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The reply carries an optional error code in field 1 and an optional string in field 2, so a
    /// reply can hold just one of them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSGenerateInviteCodeResp")]
    public class ACSGenerateInviteCodeResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        /// <summary>
        /// Absent reads as string.Empty. Use szInviteCodeSpecified to know whether the sender
        /// actually included field 2.
        /// </summary>
        private string _szInviteCode;
        [ProtoMember(2, IsRequired = false, Name = @"szInviteCode", DataFormat = DataFormat.Default)]
        public string szInviteCode
        {
            get { return _szInviteCode ?? string.Empty; }
            set { _szInviteCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool szInviteCodeSpecified
        {
            get { return _szInviteCode != null; }
            set
            {
                // Setting false drops any stored string to null, so the next write omits field 2.
                // Setting false while already null does nothing.
                if (value == (_szInviteCode == null))
                    _szInviteCode = value ? this.szInviteCode : (string)null;
            }
        }

        private bool ShouldSerializeszInviteCode()
        {
            return szInviteCodeSpecified;
        }

        private void ResetszInviteCode()
        {
            szInviteCodeSpecified = false;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 绑定邀请码
    [Serializable, ProtoContract(Name = @"ACSBindInviteCodeReq")]
    public class ACSBindInviteCodeReq : IExtensible, IReq
    {
        /// <summary>
        /// Field numbers are local to each contract: szInviteCode is field 1 here but field 2 in
        /// ACSGenerateInviteCodeResp, and the two do not interfere.
        /// </summary>
        private string _szInviteCode;
        [ProtoMember(1, IsRequired = false, Name = @"szInviteCode", DataFormat = DataFormat.Default)]
        public string szInviteCode
        {
            get { return _szInviteCode ?? string.Empty; }
            set { _szInviteCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool szInviteCodeSpecified
        {
            get { return _szInviteCode != null; }
            set
            {
                if (value == (_szInviteCode == null))
                    _szInviteCode = value ? this.szInviteCode : (string)null;
            }
        }

        private bool ShouldSerializeszInviteCode()
        {
            return szInviteCodeSpecified;
        }

        private void ResetszInviteCode()
        {
            szInviteCodeSpecified = false;
        }

        /// <summary>
        /// Second optional string. Its presence is tracked independently of szInviteCode, so either
        /// one can be sent alone.
        /// </summary>
        private string _szDeviceCode;
        [ProtoMember(2, IsRequired = false, Name = @"szDeviceCode", DataFormat = DataFormat.Default)]
        public string szDeviceCode
        {
            get { return _szDeviceCode ?? string.Empty; }
            set { _szDeviceCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool szDeviceCodeSpecified
        {
            get { return _szDeviceCode != null; }
            set
            {
                // Same toggle rule as the other Specified setters: only a change of state touches
                // the backing field.
                if (value == (_szDeviceCode == null))
                    _szDeviceCode = value ? this.szDeviceCode : (string)null;
            }
        }

        private bool ShouldSerializeszDeviceCode()
        {
            return szDeviceCodeSpecified;
        }

        private void ResetszDeviceCode()
        {
            szDeviceCodeSpecified = false;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The reply declares only an optional error code. An instance with nothing set encodes to zero
    /// bytes apart from any retained extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSBindInviteCodeResp")]
    public class ACSBindInviteCodeResp : IExtensible, IResp
    {
        /// <summary>
        /// ZigZag-encoded like every nErrorCode in this file, so all replies share one wire format
        /// for error codes.
        /// </summary>
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 获取我邀请列表
    [Serializable, ProtoContract(Name = @"ACSGetMyInviteListReq")]
    public class ACSGetMyInviteListReq : IExtensible, IReq
    {
        /// <summary>
        /// Declares no fields, so a fresh instance encodes to zero bytes and the message type alone
        /// carries the meaning. Any unknown fields received still land in the extension object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSGetMyInviteListResp")]
    public class ACSGetMyInviteListResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        /// <summary>
        /// Filled in place on decode. Entries keep their wire order, and an empty reply leaves the
        /// list empty rather than null.
        /// </summary>
        private readonly List<RolePublicInfo> _arrRoleInfoList = new List<RolePublicInfo>();
        [ProtoMember(2, Name = @"arrRoleInfoList", DataFormat = DataFormat.Default)]
        public List<RolePublicInfo> arrRoleInfoList
        {
            get { return _arrRoleInfoList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 时段在线活动支持的时段
    [Serializable, ProtoContract(Name = @"ACSGetPointOnlineActReq")]
    public class ACSGetPointOnlineActReq : IExtensible, IReq
    {
        /// <summary>
        /// Another field-less request. Only the extension object can hold data here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSGetPointOnlineActResp")]
    public class ACSGetPointOnlineActResp : IExtensible, IResp
    {
        /// <summary>
        /// Absent reads as 0. Check nErrorCodeSpecified before treating 0 as a reported value.
        /// </summary>
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        /// <summary>
        /// With IsPacked unset, each int is written as its own tag plus varint: three time points
        /// cost three tag bytes plus their values, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _arrTimePoint = new List<int>();
        [ProtoMember(2, Name = @"arrTimePoint", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrTimePoint
        {
            get { return _arrTimePoint; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 消费排行榜
    [Serializable, ProtoContract(Name = @"ACSGetConsumeRankActReq")]
    public class ACSGetConsumeRankActReq : IExtensible, IReq
    {
        /// <summary>
        /// Optional lower bound. If unset, the getter yields 0 and the field is not sent, so
        /// callers cannot tell 0 from absent without nStartPosSpecified.
        /// </summary>
        private int? _nStartPos;
        [ProtoMember(1, IsRequired = false, Name = @"nStartPos", DataFormat = DataFormat.TwosComplement)]
        public int nStartPos
        {
            get { return _nStartPos ?? default(int); }
            set { _nStartPos = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nStartPosSpecified
        {
            get { return _nStartPos != null; }
            set
            {
                if (value == (_nStartPos == null))
                    _nStartPos = value ? this.nStartPos : (int?)null;
            }
        }

        private bool ShouldSerializenStartPos()
        {
            return nStartPosSpecified;
        }

        private void ResetnStartPos()
        {
            nStartPosSpecified = false;
        }

        /// <summary>
        /// Optional upper bound with the same rules. No ordering between nStartPos and nEndPos is
        /// enforced here, and either may be sent alone.
        /// </summary>
        private int? _nEndPos;
        [ProtoMember(2, IsRequired = false, Name = @"nEndPos", DataFormat = DataFormat.TwosComplement)]
        public int nEndPos
        {
            get { return _nEndPos ?? default(int); }
            set { _nEndPos = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nEndPosSpecified
        {
            get { return _nEndPos != null; }
            set
            {
                if (value == (_nEndPos == null))
                    _nEndPos = value ? this.nEndPos : (int?)null;
            }
        }

        private bool ShouldSerializenEndPos()
        {
            return nEndPosSpecified;
        }

        private void ResetnEndPos()
        {
            nEndPosSpecified = false;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSGetConsumeRankActResp")]
    public class ACSGetConsumeRankActResp : IExtensible, IResp
    {
        /// <summary>
        /// Error code again as field 1, ZigZag-encoded. The remaining fields are numbered from 2 in
        /// this contract.
        /// </summary>
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        /// <summary>
        /// Field 2 here but field 1 in the request. Renumbering either one changes the wire format
        /// only for that message and breaks decoding of already-encoded data.
        /// </summary>
        private int? _nStartPos;
        [ProtoMember(2, IsRequired = false, Name = @"nStartPos", DataFormat = DataFormat.TwosComplement)]
        public int nStartPos
        {
            get { return _nStartPos ?? default(int); }
            set { _nStartPos = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nStartPosSpecified
        {
            get { return _nStartPos != null; }
            set
            {
                if (value == (_nStartPos == null))
                    _nStartPos = value ? this.nStartPos : (int?)null;
            }
        }

        private bool ShouldSerializenStartPos()
        {
            return nStartPosSpecified;
        }

        private void ResetnStartPos()
        {
            nStartPosSpecified = false;
        }

        /// <summary>
        /// Read-only list of ConsumeRankInfo entries, filled in place. Its length is independent of
        /// nTotalCount, which is a separate optional field.
        /// </summary>
        private readonly List<ConsumeRankInfo> _arrRankInfo = new List<ConsumeRankInfo>();
        [ProtoMember(3, Name = @"arrRankInfo", DataFormat = DataFormat.Default)]
        public List<ConsumeRankInfo> arrRankInfo
        {
            get { return _arrRankInfo; }
        }

        /// <summary>
        /// A message-typed field uses null for absent, so it has no Specified pair.
        /// DefaultValue(null) marks null as the default for component-model tools. Unlike the
        /// scalar getters, this one returns null when absent, so callers must null-check.
        /// </summary>
        private ConsumeRankInfo _stSelfRankInfo;
        [ProtoMember(4, IsRequired = false, Name = @"stSelfRankInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ConsumeRankInfo stSelfRankInfo
        {
            get { return _stSelfRankInfo; }
            set { _stSelfRankInfo = value; }
        }

        private int? _nSelfRank;
        [ProtoMember(5, IsRequired = false, Name = @"nSelfRank", DataFormat = DataFormat.TwosComplement)]
        public int nSelfRank
        {
            // Absent reads as 0. Use nSelfRankSpecified to tell a missing rank from a transmitted
            // 0.
            get { return _nSelfRank ?? default(int); }
            set { _nSelfRank = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nSelfRankSpecified
        {
            get { return _nSelfRank != null; }
            set
            {
                if (value == (_nSelfRank == null))
                    _nSelfRank = value ? this.nSelfRank : (int?)null;
            }
        }

        private bool ShouldSerializenSelfRank()
        {
            return nSelfRankSpecified;
        }

        private void ResetnSelfRank()
        {
            nSelfRankSpecified = false;
        }

        private int? _nTotalCount;
        [ProtoMember(6, IsRequired = false, Name = @"nTotalCount", DataFormat = DataFormat.TwosComplement)]
        public int nTotalCount
        {
            // Unset reads as 0 and is omitted on write. It does not derive from arrRankInfo.Count
            // and is never computed from the list here.
            get { return _nTotalCount ?? default(int); }
            set { _nTotalCount = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nTotalCountSpecified
        {
            get { return _nTotalCount != null; }
            set
            {
                if (value == (_nTotalCount == null))
                    _nTotalCount = value ? this.nTotalCount : (int?)null;
            }
        }

        private bool ShouldSerializenTotalCount()
        {
            return nTotalCountSpecified;
        }

        private void ResetnTotalCount()
        {
            nTotalCountSpecified = false;
        }

        private int? _nIfGotPrize;
        [ProtoMember(7, IsRequired = false, Name = @"nIfGotPrize", DataFormat = DataFormat.TwosComplement)]
        public int nIfGotPrize
        {
            // An int, not a bool, so any value may be sent. Absent reads as 0, and presence is in
            // nIfGotPrizeSpecified.
            get { return _nIfGotPrize ?? default(int); }
            set { _nIfGotPrize = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nIfGotPrizeSpecified
        {
            get { return _nIfGotPrize != null; }
            set
            {
                if (value == (_nIfGotPrize == null))
                    _nIfGotPrize = value ? this.nIfGotPrize : (int?)null;
            }
        }

        private bool ShouldSerializenIfGotPrize()
        {
            return nIfGotPrizeSpecified;
        }

        private void ResetnIfGotPrize()
        {
            nIfGotPrizeSpecified = false;
        }

        /// <summary>
        /// The extension holder keeps undeclared fields across a decode and re-encode, as in the
        /// other contracts.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no fields, so it encodes to zero bytes unless extension data was retained from an
    /// earlier read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSGetConsumeRankPrizeReq")]
    public class ACSGetConsumeRankPrizeReq : IExtensible, IReq
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSGetConsumeRankPrizeResp")]
    public class ACSGetConsumeRankPrizeResp : IExtensible, IResp
    {
        /// <summary>
        /// The only declared field of this reply. A default instance writes nothing, because the
        /// error code is absent until assigned.
        /// </summary>
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            // Clears to null, so a later serialize omits field 1 entirely instead of sending 0.
            nErrorCodeSpecified = false;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
