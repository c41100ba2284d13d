/*
 * Declares the protobuf-net message contracts for a set of requests, responses and a notification,
 * each a class whose members map to numbered protobuf fields. Scalar fields use one shared
 * pattern: a nullable backing field records whether the value was set, a public property reads it
 * with a zero fallback, and a Specified property plus ShouldSerialize and Reset methods let
 * protobuf-net skip unset fields when writing. Repeated fields are read-only lists that the
 * serializer fills in place, and nested messages are plain references where null means absent.
 * Each class keeps an extension object so fields this contract does not declare survive a read and
 * re-write.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace RALSAVO
{
    /// <summary>
    /// The Name given to ProtoContract is the message name used when protobuf-net produces or
    /// matches a schema, so renaming the class alone does not change it, but changing this string
    /// does.
    /// </summary>
    [ProtoContract(Name = "SGSGetOpponentsResp")]
    [System.Serializable]
    public class SGSGetOpponentsResp : IExtensible, IResp //获取竞技场对手列表
    {
        /// <summary>
        /// Null means the field was not received and not set; it is kept distinct from zero so the
        /// serializer can leave the field off the wire.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps small negative codes to small varints, for example -1 encodes as 1 and takes
        /// one byte, whereas a plain two's-complement varint for any negative int takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            // Reading an unset field yields 0, so a caller cannot tell an absent error code from
            // an explicit 0 here and has to check nErrorCodeSpecified instead.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Only a change of state has an effect: with the field null, setting true stores the
            // current getter value, which is 0; with the field 7, setting false clears it to null;
            // setting true when it is already 7, or false when already null, leaves it untouched.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset members by name pattern, so they stay
        /// private yet are still used; renaming the property without renaming these breaks the link
        /// and the field would be written unconditionally.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// The list is created once and has no setter, so it is never null; on read protobuf-net
        /// adds decoded items to this instance, and an empty list writes nothing for field 2.
        /// </summary>
        private readonly List<PKPlayerInfo> _pkPlayerInfo_list = new List<PKPlayerInfo>();
        [ProtoMember(2, Name = @"pkPlayerInfo_list", DataFormat = DataFormat.Default)]
        public List<PKPlayerInfo> pkPlayerInfo_list
        {
            get { return _pkPlayerInfo_list; }
        }
        /// <summary>
        /// Stays null until something asks for it with createIfMissing set; it then keeps fields
        /// with numbers this class does not declare so they can be written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation keeps this method off the class's public surface; it
        /// is reached only through IExtensible, which is how protobuf-net calls it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries a single optional 64-bit id; with oppoID unset the request serializes to no bytes
    /// beyond any extension data.
    /// </summary>
    [ProtoContract(Name = "SGSPKReq")]
    [System.Serializable]
    public class SGSPKReq : IExtensible, IReq //发起PK请求
    {
        private long? _oppoID;
        /// <summary>
        /// TwosComplement for a long writes a plain varint, so positive ids cost one byte per seven
        /// bits of value and any negative id costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"oppoID", DataFormat = DataFormat.TwosComplement)]
        public long oppoID
        {
            get { return _oppoID ?? default(long); }
            set { _oppoID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool oppoIDSpecified
        {
            get { return _oppoID != null; }
            // Same transition rule as the other Specified setters: assigning oppoID directly also
            // marks it specified, even when the value assigned is 0.
            set { if (value == (_oppoID == null)) _oppoID = value ? oppoID : (long?)null; }
        }
        private bool ShouldSerializeoppoID() { return oppoIDSpecified; }
        private void ResetoppoID() { oppoIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same error-code-only shape as the other single-result responses here, so the error
    /// field is its whole payload.
    /// </summary>
    [ProtoContract(Name = "SGSPKResp")]
    [System.Serializable]
    public class SGSPKResp : IExtensible, IResp //发起PK应答
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Declares no fields, so an instance encodes to an empty message; the type itself, not its
    /// content, distinguishes it from other requests wherever the surrounding code routes by type.
    /// </summary>
    [ProtoContract(Name = "SGSGetPKRecordReq")]
    [System.Serializable]
    public class SGSGetPKRecordReq : IExtensible, IReq //查询PK战报请求
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSGetPKRecordResp")]
    [System.Serializable]
    public class SGSGetPKRecordResp : IExtensible, IResp //查询PK战报应答
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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
        /// Decoding appends into this same instance, so deserializing into an object that already
        /// holds records adds to them rather than replacing them.
        /// </summary>
        private readonly List<PKRecord> _record_list = new List<PKRecord>();
        [ProtoMember(2, Name = @"record_list", DataFormat = DataFormat.Default)]
        public List<PKRecord> record_list
        {
            get { return _record_list; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sent with two optional fields; a receiver that reads roleid or rank without checking the
    /// Specified flags will see 0 for any field that was not on the wire.
    /// </summary>
    [ProtoContract(Name = "SGSRankChangedNoti")]
    [System.Serializable]
    public class SGSRankChangedNoti : IExtensible, INoti //玩家排名改变
    {
        private long? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public long roleid
        {
            get { return _roleid ?? default(long); }
            set { _roleid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleidSpecified
        {
            get { return _roleid != null; }
            set { if (value == (_roleid == null)) _roleid = value ? roleid : (long?)null; }
        }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        private int? _rank;
        /// <summary>
        /// Uses TwosComplement while the error codes use ZigZag, so a negative rank would cost ten
        /// bytes; changing DataFormat alters the wire encoding and must match the peer.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            // With _rank null, setting rankSpecified to true leaves rank at 0 and makes it
            // serialize as an explicit 0.
            set { if (value == (_rank == null)) _rank = value ? rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Has no fields, like the other parameterless requests here, so it encodes to an empty message
    /// apart from extension data.
    /// </summary>
    [ProtoContract(Name = "SGSClearCDReq")]
    [System.Serializable]
    public class SGSClearCDReq : IExtensible, IReq //清除pk冷却
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSClearCDResp")]
    [System.Serializable]
    public class SGSClearCDResp : IExtensible, IResp //清除pk冷却
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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
        /// A nested message reference; null means field 2 is not written, and on read it stays null
        /// unless the sender included it.
        /// </summary>
        private PKPlayerInfo _pkPlayerInfo;
        [ProtoMember(2, IsRequired = false, Name = @"pkPlayerInfo", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PKPlayerInfo pkPlayerInfo
        {
            get { return _pkPlayerInfo; }
            set { _pkPlayerInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = "SGSBuyPKTimesReq")]
    [System.Serializable]
    public class SGSBuyPKTimesReq : IExtensible, IReq //购买PK次数
    {
        /// <summary>
        /// Plain TwosComplement int with no range check here; a negative count would be accepted
        /// and encoded in ten bytes.
        /// </summary>
        private int? _times;
        [ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public int times
        {
            get { return _times ?? default(int); }
            set { _times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timesSpecified
        {
            get { return _times != null; }
            // Only flips presence: setting true on an unset field stores 0 as an explicit value
            // rather than leaving it absent.
            set { if (value == (_times == null)) _times = value ? times : (int?)null; }
        }
        private bool ShouldSerializetimes() { return timesSpecified; }
        private void Resettimes() { timesSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSBuyPKTimesResp")]
    [System.Serializable]
    public class SGSBuyPKTimesResp : IExtensible, IResp //购买PK次数
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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
        /// Same nested reference as in the clear-cooldown response; readers have to allow for null
        /// when the sender omits field 2.
        /// </summary>
        private PKPlayerInfo _pkPlayerInfo;
        [ProtoMember(2, IsRequired = false, Name = @"pkPlayerInfo", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PKPlayerInfo pkPlayerInfo
        {
            get { return _pkPlayerInfo; }
            set { _pkPlayerInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Empty request; any parameters the handler needs must come from outside this message.
    /// </summary>
    [ProtoContract(Name = "SGSGameInfoReq")]
    [System.Serializable]
    public class SGSGameInfoReq : IExtensible, IReq //活动请求基本信息
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSGameInfoResp")]
    [System.Serializable]
    public class SGSGameInfoResp : IExtensible, IResp //活动请求基本信息
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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

        private int? _time;
        /// <summary>
        /// Field 2 is a signed int in TwosComplement form; the code fixes no unit or range, so
        /// callers should not assume one from the name.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time ?? default(int); }
            set { _time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified
        {
            get { return _time != null; }
            set { if (value == (_time == null)) _time = value ? time : (int?)null; }
        }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// Field 3 holds a nested FeteInfo, left null when absent, so code reading
        /// feteInfo.anything must check for null first.
        /// </summary>
        private FeteInfo _feteInfo;
        [ProtoMember(3, IsRequired = false, Name = @"feteInfo", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FeteInfo feteInfo
        {
            get { return _feteInfo; }
            set { _feteInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSGetFetePlayerInfoReq")]
    [System.Serializable]
    public class SGSGetFetePlayerInfoReq : IExtensible, IReq //获取玩家擂台赛匹配信息
    {
        private long? _roleid;
        /// <summary>
        /// The role id is optional on the wire; if it is not set the receiver reads 0 through the
        /// property.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public long roleid
        {
            get { return _roleid ?? default(long); }
            set { _roleid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleidSpecified
        {
            get { return _roleid != null; }
            set { if (value == (_roleid == null)) _roleid = value ? roleid : (long?)null; }
        }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSGetFetePlayerInfoResp")]
    [System.Serializable]
    public class SGSGetFetePlayerInfoResp : IExtensible, IResp //获取玩家擂台赛匹配信息
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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
        /// Both nested records in this response, playerInfo and lastRecord, can arrive null
        /// independently of each other and of the error code.
        /// </summary>
        private FetePlayerInfo _playerInfo;
        [ProtoMember(2, IsRequired = false, Name = @"playerInfo", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FetePlayerInfo playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        /// <summary>
        /// Field 3 is separate from playerInfo; the sender may fill one without the other.
        /// </summary>
        private FeteRecordInfo _lastRecord;
        [ProtoMember(3, IsRequired = false, Name = @"lastRecord", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FeteRecordInfo lastRecord
        {
            get { return _lastRecord; }
            set { _lastRecord = value; }
        }
        private uint? _seasonOpenTime;
        /// <summary>
        /// Unsigned field written with TwosComplement, which for uint is an ordinary varint, so
        /// values up to 4294967295 fit and no sign handling is involved.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"seasonOpenTime", DataFormat = DataFormat.TwosComplement)]
        public uint seasonOpenTime
        {
            get { return _seasonOpenTime ?? default(uint); }
            set { _seasonOpenTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seasonOpenTimeSpecified
        {
            get { return _seasonOpenTime != null; }
            // The pair seasonOpenTime and seasonEndTime carry no ordering check here, so any rule
            // that end follows open has to be enforced by whoever builds or reads the message.
            set { if (value == (_seasonOpenTime == null)) _seasonOpenTime = value ? seasonOpenTime : (uint?)null; }
        }
        private bool ShouldSerializeseasonOpenTime() { return seasonOpenTimeSpecified; }
        private void ResetseasonOpenTime() { seasonOpenTimeSpecified = false; }

        private uint? _seasonEndTime;
        [ProtoMember(5, IsRequired = false, Name = @"seasonEndTime", DataFormat = DataFormat.TwosComplement)]
        public uint seasonEndTime
        {
            get { return _seasonEndTime ?? default(uint); }
            set { _seasonEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seasonEndTimeSpecified
        {
            get { return _seasonEndTime != null; }
            set { if (value == (_seasonEndTime == null)) _seasonEndTime = value ? seasonEndTime : (uint?)null; }
        }
        private bool ShouldSerializeseasonEndTime() { return seasonEndTimeSpecified; }
        private void ResetseasonEndTime() { seasonEndTimeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = "SGSGetRankListReq")]
    [System.Serializable]
    public class SGSGetRankListReq : IExtensible, IReq //获取排行榜数据
    {
        private uint? _fromRank;
        /// <summary>
        /// Both bounds are optional; left unset, each reads as 0, so a request with neither set and
        /// one with both explicitly 0 decode to the same property values and differ only in the
        /// Specified flags.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"fromRank", DataFormat = DataFormat.TwosComplement)]
        public uint fromRank
        {
            get { return _fromRank ?? default(uint); }
            set { _fromRank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fromRankSpecified
        {
            get { return _fromRank != null; }
            set { if (value == (_fromRank == null)) _fromRank = value ? fromRank : (uint?)null; }
        }
        private bool ShouldSerializefromRank() { return fromRankSpecified; }
        private void ResetfromRank() { fromRankSpecified = false; }

        private uint? _toRank;
        /// <summary>
        /// Nothing here checks that toRank is not below fromRank or says whether the bounds are
        /// inclusive; that rule belongs to the handler.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"toRank", DataFormat = DataFormat.TwosComplement)]
        public uint toRank
        {
            get { return _toRank ?? default(uint); }
            set { _toRank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool toRankSpecified
        {
            get { return _toRank != null; }
            set { if (value == (_toRank == null)) _toRank = value ? toRank : (uint?)null; }
        }
        private bool ShouldSerializetoRank() { return toRankSpecified; }
        private void ResettoRank() { toRankSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [ProtoContract(Name = "SGSGetRankListResp")]
    [System.Serializable]
    public class SGSGetRankListResp : IExtensible, IResp //获取排行榜数据
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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
        /// Returned alongside the list as a separate field, so the list itself carries no position;
        /// a reader pairs infoList[i] with fromIndex + i only if the sender follows that
        /// convention.
        /// </summary>
        private uint? _fromIndex;
        [ProtoMember(2, IsRequired = false, Name = @"fromIndex", DataFormat = DataFormat.TwosComplement)]
        public uint fromIndex
        {
            get { return _fromIndex ?? default(uint); }
            set { _fromIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fromIndexSpecified
        {
            get { return _fromIndex != null; }
            set { if (value == (_fromIndex == null)) _fromIndex = value ? fromIndex : (uint?)null; }
        }
        private bool ShouldSerializefromIndex() { return fromIndexSpecified; }
        private void ResetfromIndex() { fromIndexSpecified = false; }

        /// <summary>
        /// Read-only and created empty, so infoList is never null; like the other lists, decoding
        /// appends to the existing contents and an empty list puts nothing for field 3 on the wire.
        /// </summary>
        private readonly List<FetePlayerInfo> _infoList = new List<FetePlayerInfo>();
        [ProtoMember(3, Name = @"infoList", DataFormat = DataFormat.Default)]
        public List<FetePlayerInfo> infoList
        {
            get { return _infoList; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Returns null when createIfMissing is false and no unknown fields have been stored, so
        /// callers must handle a null result.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
