/*
 * Defines protobuf-net message contracts for raffle operations, raffle record queries and KiKi map
 * queries and operations, each an IReq or IResp that also keeps unknown wire fields through
 * IExtensible. Each optional scalar lives in a nullable backing field, so null means the tag was
 * absent from the wire. Its public getter substitutes a fallback value, and a paired
 * Specified/ShouldSerialize/Reset trio tells protobuf-net whether to write it. Repeated fields are
 * get-only lists created with the object, which the deserializer fills in place. Every response
 * carries an error code in field 1 before its payload fields.
 */
using System;
using System.Collections.Generic;

using System.Collections.Generic;

using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Result of a raffle operation: error code, the operation and raffle type echoed back, a
    /// result id, a count and the awarded prizes in field 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSRaffleOperateResp")]
    public class ACSRaffleOperateResp : IExtensible, IResp
    {
        public ACSRaffleOperateResp()
        {
        }
        /// <summary>
        /// Created once per instance and never replaced, because prizeList has no setter;
        /// protobuf-net appends decoded items into this list, so callers must Clear or Add rather
        /// than assign.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();

        /// <summary>
        /// Null records that tag 1 was not received or set, which an explicit 0 cannot express.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps small negative codes to small varints (for example -1 becomes 1, one byte,
        /// where a plain varint would take ten), and the peer must encode this field the same way
        /// or values will be misread.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            // Reads 0 when the field is absent, so use nErrorCodeSpecified to tell "no code sent"
            // apart from an explicit 0.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Acts only when the requested state differs from the current one: true on an
                // absent field stores the getter's fallback (0 here), false clears it, and a
                // repeated true leaves an existing value untouched.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize plus the member name by convention and skips writing
        /// tag 1 while the backing field is null.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Found by the same convention; returns the field to the absent state rather than to 0.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private RaffleOperate? _operate;
        /// <summary>
        /// TwosComplement is a plain varint, so a negative enum value here would cost ten bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
        public RaffleOperate operate
        {
            // An absent operation reads as enmRaffleOperate_Null, the same as one explicitly sent
            // with that value; only operateSpecified distinguishes them.
            get { return _operate ?? RaffleOperate.enmRaffleOperate_Null; }
            set { _operate = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool operateSpecified
        {
            get { return _operate != null; }
            set
            {
                if (value == (_operate == null))
                    _operate = value ? this.operate : (RaffleOperate?)null;
            }
        }
        private bool ShouldSerializeoperate() { return operateSpecified; }
        private void Resetoperate() { operateSpecified = false; }

        private RaffleType? _type;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public RaffleType type
        {
            // Absent raffle type falls back to enmRaffleType_Null.
            get { return _type ?? RaffleType.enmRaffleType_Null; }
            set { _type = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.type : (RaffleType?)null;
            }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _resultID;
        [ProtoMember(4, IsRequired = false, Name = @"resultID", DataFormat = DataFormat.TwosComplement)]
        public int resultID
        {
            // Falls back to 0 when absent; resultIDSpecified tells whether a result id was
            // actually received.
            get { return _resultID ?? default(int); }
            set { _resultID = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool resultIDSpecified
        {
            get { return _resultID != null; }
            set
            {
                if (value == (_resultID == null))
                    _resultID = value ? this.resultID : (int?)null;
            }
        }
        private bool ShouldSerializeresultID() { return resultIDSpecified; }
        private void ResetresultID() { resultIDSpecified = false; }

        private int? _times;
        [ProtoMember(5, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public int times
        {
            // Falls back to 0 when absent, just like an explicit count of 0.
            get { return _times ?? default(int); }
            set { _times = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool timesSpecified
        {
            get { return _times != null; }
            set
            {
                if (value == (_times == null))
                    _times = value ? this.times : (int?)null;
            }
        }
        private bool ShouldSerializetimes() { return timesSpecified; }
        private void Resettimes() { timesSpecified = false; }

        /// <summary>
        /// Repeated field with no Specified pair: an empty list writes nothing, and on read an
        /// absent tag simply leaves the list empty.
        /// </summary>
        [ProtoMember(6, Name = @"prizeList", DataFormat = DataFormat.Default)]
        public List<ItemBase> prizeList { get { return _prizeList; } }

        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a read-then-write
        /// round trip; stays null until something requests it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation: Extensible.GetExtensionObject creates the store on demand only
        /// when createIfMissing is true, otherwise it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Asks for raffle records filtered by raffle type and record type; both fields are optional
    /// and only written once set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSGetRaffleRecordReq")]
    public class ACSGetRaffleRecordReq : IExtensible, IReq
    {
        public ACSGetRaffleRecordReq()
        {
        }

        private RaffleType? _rflType;
        [ProtoMember(1, IsRequired = false, Name = @"rflType", DataFormat = DataFormat.TwosComplement)]
        public RaffleType rflType
        {
            // An unset raffle type reads as enmRaffleType_Null but is not written, so the receiver
            // sees the tag as missing rather than as that value.
            get { return _rflType ?? RaffleType.enmRaffleType_Null; }
            set { _rflType = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool rflTypeSpecified
        {
            get { return _rflType != null; }
            set
            {
                if (value == (_rflType == null))
                    _rflType = value ? this.rflType : (RaffleType?)null;
            }
        }
        private bool ShouldSerializerflType() { return rflTypeSpecified; }
        private void ResetrflType() { rflTypeSpecified = false; }

        private int? _rcdType;
        [ProtoMember(2, IsRequired = false, Name = @"rcdType", DataFormat = DataFormat.TwosComplement)]
        public int rcdType
        {
            // Record type is a bare int; absent reads as 0.
            get { return _rcdType ?? default(int); }
            set { _rcdType = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool rcdTypeSpecified
        {
            get { return _rcdType != null; }
            set
            {
                if (value == (_rcdType == null))
                    _rcdType = value ? this.rcdType : (int?)null;
            }
        }
        private bool ShouldSerializercdType() { return rcdTypeSpecified; }
        private void ResetrcdType() { rcdTypeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Answer to ACSGetRaffleRecordReq: echoes rflType and rcdType in tags 2 and 3 and returns two
    /// independent record lists, either of which may be empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSGetRaffleRecordResp")]
    public class ACSGetRaffleRecordResp : IExtensible, IResp
    {
        public ACSGetRaffleRecordResp()
        {
        }
        /// <summary>
        /// Get-only list backing tag 4; deserialization appends into it rather than replacing it.
        /// </summary>
        private readonly List<RflSelfRecord> _arrSelfRecord = new List<RflSelfRecord>();

        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private RaffleType? _rflType;
        [ProtoMember(2, IsRequired = false, Name = @"rflType", DataFormat = DataFormat.TwosComplement)]
        public RaffleType rflType
        {
            get { return _rflType ?? RaffleType.enmRaffleType_Null; }
            set { _rflType = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool rflTypeSpecified
        {
            get { return _rflType != null; }
            set
            {
                // Same toggle rule as every Specified setter: setting true on an absent field pins
                // enmRaffleType_Null as an explicit wire value.
                if (value == (_rflType == null))
                    _rflType = value ? this.rflType : (RaffleType?)null;
            }
        }
        private bool ShouldSerializerflType() { return rflTypeSpecified; }
        private void ResetrflType() { rflTypeSpecified = false; }

        private int? _rcdType;
        [ProtoMember(3, IsRequired = false, Name = @"rcdType", DataFormat = DataFormat.TwosComplement)]
        public int rcdType
        {
            get { return _rcdType ?? default(int); }
            set { _rcdType = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool rcdTypeSpecified
        {
            get { return _rcdType != null; }
            set
            {
                if (value == (_rcdType == null))
                    _rcdType = value ? this.rcdType : (int?)null;
            }
        }
        private bool ShouldSerializercdType() { return rcdTypeSpecified; }
        private void ResetrcdType() { rcdTypeSpecified = false; }

        [ProtoMember(4, Name = @"arrSelfRecord", DataFormat = DataFormat.Default)]
        public List<RflSelfRecord> arrSelfRecord { get { return _arrSelfRecord; } }

        /// <summary>
        /// Declared beside its property, unlike the other list, but follows the same create-once,
        /// fill-in-place rule for tag 5.
        /// </summary>
        private readonly List<RflCommonRecord> _arrCommonRecord = new List<RflCommonRecord>();
        [ProtoMember(5, Name = @"arrCommonRecord", DataFormat = DataFormat.Default)]
        public List<RflCommonRecord> arrCommonRecord { get { return _arrCommonRecord; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Requests KiKi map information in the form selected by type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSGetKiKiMapReq")]
    public class ACSGetKiKiMapReq : IExtensible, IReq
    {
        public ACSGetKiKiMapReq()
        {
        }

        private KiKiMapInfoType? _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public KiKiMapInfoType type
        {
            // Falls back to enmKiKiMapInfoType_Brief rather than a null member, so an unset
            // request reads as Brief here while the tag itself stays off the wire.
            get { return _type ?? KiKiMapInfoType.enmKiKiMapInfoType_Brief; }
            set { _type = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.type : (KiKiMapInfoType?)null;
            }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// KiKi map answer: error code, the info type echoed back, an optional brief summary and a list
    /// of point records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSGetKiKiMapResp")]
    public class ACSGetKiKiMapResp : IExtensible, IResp
    {
        public ACSGetKiKiMapResp()
        {
        }
        private readonly List<KPointInfo> _pointInfos = new List<KPointInfo>();

        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private KiKiMapInfoType? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public KiKiMapInfoType type
        {
            get { return _type ?? KiKiMapInfoType.enmKiKiMapInfoType_Brief; }
            set { _type = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.type : (KiKiMapInfoType?)null;
            }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Message-typed field with no Specified pair; null is how absence is represented, and
        /// protobuf-net writes nothing for a null reference.
        /// </summary>
        private KiKiMapBrief _briefInfo;
        [ProtoMember(3, IsRequired = false, Name = @"briefInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public KiKiMapBrief briefInfo
        {
            get { return _briefInfo; }
            set { _briefInfo = value; }
        }

        /// <summary>
        /// Repeated point records under tag 4, filled in place when the message is read.
        /// </summary>
        [ProtoMember(4, Name = @"pointInfos", DataFormat = DataFormat.Default)]
        public List<KPointInfo> pointInfos { get { return _pointInfos; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// KiKi operation request carrying the operation kind, a dice value and a target point; which
    /// of these the receiver reads is not decided here.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSKiKiOperateReq")]
    public class ACSKiKiOperateReq : IExtensible, IReq
    {
        public ACSKiKiOperateReq()
        {
        }

        private KiKiOperate? _opt;
        [ProtoMember(1, IsRequired = false, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public KiKiOperate opt
        {
            get { return _opt ?? KiKiOperate.enmKiKiOperate_Null; }
            set { _opt = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                if (value == (_opt == null))
                    _opt = value ? this.opt : (KiKiOperate?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; }
        private void Resetopt() { optSpecified = false; }

        private int? _wishDicePoint;
        [ProtoMember(2, IsRequired = false, Name = @"wishDicePoint", DataFormat = DataFormat.TwosComplement)]
        public int wishDicePoint
        {
            // An absent dice value reads as 0, so wishDicePointSpecified is the only way to tell
            // that none was sent.
            get { return _wishDicePoint ?? default(int); }
            set { _wishDicePoint = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool wishDicePointSpecified
        {
            get { return _wishDicePoint != null; }
            set
            {
                if (value == (_wishDicePoint == null))
                    _wishDicePoint = value ? this.wishDicePoint : (int?)null;
            }
        }
        private bool ShouldSerializewishDicePoint() { return wishDicePointSpecified; }
        private void ResetwishDicePoint() { wishDicePointSpecified = false; }

        /// <summary>
        /// Null when no target point is sent; assigning null clears the field.
        /// </summary>
        private KPoint _moveToPoint;
        [ProtoMember(3, IsRequired = false, Name = @"moveToPoint", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public KPoint moveToPoint
        {
            get { return _moveToPoint; }
            set { _moveToPoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Result of a KiKi operation: error code, the echoed operation, the paths produced and an
    /// optional refreshed map summary.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSKiKiOperateResp")]
    public class ACSKiKiOperateResp : IExtensible, IResp
    {
        public ACSKiKiOperateResp()
        {
        }
        /// <summary>
        /// Repeated tag 3; each KPath decoded from the wire is appended here in wire order.
        /// </summary>
        private readonly List<KPath> _paths = new List<KPath>();

        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private KiKiOperate? _opt;
        [ProtoMember(2, IsRequired = false, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public KiKiOperate opt
        {
            get { return _opt ?? KiKiOperate.enmKiKiOperate_Null; }
            set { _opt = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                // Setting optSpecified to true while unset stores enmKiKiOperate_Null explicitly
                // so that it is written.
                if (value == (_opt == null))
                    _opt = value ? this.opt : (KiKiOperate?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; }
        private void Resetopt() { optSpecified = false; }

        [ProtoMember(3, Name = @"paths", DataFormat = DataFormat.Default)]
        public List<KPath> paths { get { return _paths; } }

        /// <summary>
        /// Optional summary under tag 4; null when the response omits it.
        /// </summary>
        private KiKiMapBrief _briefInfo;
        [ProtoMember(4, IsRequired = false, Name = @"briefInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public KiKiMapBrief briefInfo
        {
            get { return _briefInfo; }
            set { _briefInfo = value; }
        }

        /// <summary>
        /// Per-instance unknown-field store, as in the other messages; it is not shared between
        /// objects.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
