/*
 * Defines protobuf-net message contracts for button-click, UI-stay, data-flag, item-update and
 * add-item exchanges, each marked as a request, response or notification through IReq, IResp or
 * INoti. Every class follows one pattern: each optional scalar lives in a nullable backing field
 * so "never set" differs from "set to the default". The public property hides that difference by
 * returning 0 or the enum's None member, and a paired Specified property plus ShouldSerialize and
 * Reset methods expose presence to the serializer. Repeated fields are get-only lists that the
 * serializer fills in place, and unknown wire fields are kept in a per-instance extension object
 * so they survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
#pragma warning disable
/// <summary>
/// Response carrying an error code, a role ID and a button number. Tags 1 to 3 identify the fields
/// on the wire, so renumbering a ProtoMember breaks compatibility with peers using the same schema.
/// The Name strings do not appear in the binary encoding.
/// </summary>
[Serializable, ProtoContract(Name = "PDBButtunClickResp")]
    public class PDBButtunClickResp : IExtensible, IResp
    {
    /// <summary>
    /// Null means the field was never set or was cleared. The public property maps null to 0, so
    /// only nErrorCodeSpecified can tell a received 0 from an absent field.
    /// </summary>
    private int? _nErrorCode;
        private long? _nRoleID;
        private int? _nButtun;
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember tag in this class; it stays
        /// null until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// ZigZag maps small negative numbers to small varints: -1 becomes 1 and takes one byte,
        /// whereas TwosComplement would write -1 as a ten-byte varint. Both sides must agree on
        /// this format for tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                // An absent error code and an explicit 0 read the same through this getter.
                return !this._nErrorCode.HasValue ? 0 : this._nErrorCode.Value;
            }
            set
            {
                // Any assignment, including 0, marks the field present, so it is written even when
                // it equals the default.
                this._nErrorCode = new int?(value);
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids; it mirrors whether _nErrorCode holds a value.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                return this._nErrorCode.HasValue;
            }
            set
            {
                // Acts only when the requested presence differs from the current one: true while
                // already present, or false while already absent, returns here. Trace for value
                // true with a null field: !HasValue is true, true != true is false, so control
                // falls through.
                if (value != !this._nErrorCode.HasValue)
                    return;
                // Turning presence on stores the getter's current result, which is 0 because the
                // field was null. Turning it off clears the value, so later reads return 0 and the
                // field is not serialized.
                this._nErrorCode = value ? new int?(this.nErrorCode) : new int?();
            }
        }

        /// <summary>
        /// protobuf-net finds ShouldSerialize plus the member name by reflection to decide whether
        /// to write tag 1; nothing in these classes calls it directly.
        /// </summary>
        private bool ShouldSerializenErrorCode()
        {
            return this.nErrorCodeSpecified;
        }

        /// <summary>
        /// Reset plus the member name is a hook found by reflection. It clears presence through the
        /// Specified setter rather than nulling the field directly, so the same no-op rule applies
        /// when the field is already absent.
        /// </summary>
        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        /// <summary>
        /// TwosComplement writes the long as a plain varint: nonnegative IDs stay compact, while a
        /// negative ID would take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                // An ID of 0 and an absent ID read the same; check nRoleIDSpecified when the
                // difference matters.
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// Same optional pattern as nErrorCode but with TwosComplement encoding; an unset button
        /// number reads as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "nButtun", DataFormat = DataFormat.TwosComplement)]
        public int nButtun
        {
            get
            {
                return !this._nButtun.HasValue ? 0 : this._nButtun.Value;
            }
            set
            {
                this._nButtun = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nButtunSpecified
        {
            get
            {
                return this._nButtun.HasValue;
            }
            set
            {
                if (value != !this._nButtun.HasValue)
                    return;
                this._nButtun = value ? new int?(this.nButtun) : new int?();
            }
        }

        private bool ShouldSerializenButtun()
        {
            return this.nButtunSpecified;
        }

        private void ResetnButtun()
        {
            this.nButtunSpecified = false;
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject returns the stored object, and when none exists
        /// and createIfMissing is true it creates one and stores it through the ref argument.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
    #pragma warning disable
/// <summary>
/// Request for a role, a UI type and a time value. It carries no error code, so its tags start at
/// the role ID.
/// </summary>
[Serializable, ProtoContract(Name = "PDBUIStayReq")]
    public class PDBUIStayReq : IExtensible, IReq
    {
        private long? _nRoleID;
        /// <summary>
        /// Nullable enum, so an unset UI differs from one explicitly set to enmUIType_None, even
        /// though both read the same through the ui getter.
        /// </summary>
        private UIType? _ui;
        private int? _nTime;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// The enum is written as a varint of its underlying number under tag 2. In PDBUIStayResp
        /// the same ui field uses tag 3, so the two messages do not share tag numbers.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "ui", DataFormat = DataFormat.TwosComplement)]
        public UIType ui
        {
            get
            {
                // Copying the field to a local makes the presence check and the read see the same
                // value. GetValueOrDefault after the HasValue check returns the stored member.
                UIType? nullable = this._ui;
                if (!nullable.HasValue)
                    return UIType.enmUIType_None;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._ui = new UIType?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool uiSpecified
        {
            get
            {
                return this._ui.HasValue;
            }
            set
            {
                if (value != !this._ui.HasValue)
                    return;
                this._ui = value ? new UIType?(this.ui) : new UIType?();
            }
        }

        private bool ShouldSerializeui()
        {
            return this.uiSpecified;
        }

        private void Resetui()
        {
            this.uiSpecified = false;
        }

        /// <summary>
        /// nTime is tag 3 in this request but tag 4 in PDBUIStayResp, because the response puts
        /// nErrorCode at tag 1 and shifts the other fields.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "nTime", DataFormat = DataFormat.TwosComplement)]
        public int nTime
        {
            get
            {
                return !this._nTime.HasValue ? 0 : this._nTime.Value;
            }
            set
            {
                this._nTime = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nTimeSpecified
        {
            get
            {
                return this._nTime.HasValue;
            }
            set
            {
                if (value != !this._nTime.HasValue)
                    return;
                this._nTime = value ? new int?(this.nTime) : new int?();
            }
        }

        private bool ShouldSerializenTime()
        {
            return this.nTimeSpecified;
        }

        private void ResetnTime()
        {
            this.nTimeSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
#pragma warning disable
/// <summary>
/// Response repeating the request's role, UI and time with an error code in front. Every field
/// after nErrorCode sits one tag higher than in PDBUIStayReq, so bytes of one message cannot be
/// parsed as the other.
/// </summary>
[Serializable, ProtoContract(Name = "PDBUIStayResp")]
    public class PDBUIStayResp : IExtensible, IResp
    {
    private int? _nErrorCode;
        private long? _nRoleID;
        private UIType? _ui;
        private int? _nTime;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                return !this._nErrorCode.HasValue ? 0 : this._nErrorCode.Value;
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                return this._nErrorCode.HasValue;
            }
            set
            {
                if (value != !this._nErrorCode.HasValue)
                    return;
                this._nErrorCode = value ? new int?(this.nErrorCode) : new int?();
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return this.nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// Tag 3 here versus tag 2 in PDBUIStayReq. The getter falls back to enmUIType_None when
        /// the field was absent from the received bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "ui", DataFormat = DataFormat.TwosComplement)]
        public UIType ui
        {
            get
            {
                UIType? nullable = this._ui;
                if (!nullable.HasValue)
                    return UIType.enmUIType_None;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._ui = new UIType?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool uiSpecified
        {
            get
            {
                return this._ui.HasValue;
            }
            set
            {
                if (value != !this._ui.HasValue)
                    return;
                this._ui = value ? new UIType?(this.ui) : new UIType?();
            }
        }

        private bool ShouldSerializeui()
        {
            return this.uiSpecified;
        }

        private void Resetui()
        {
            this.uiSpecified = false;
        }

        /// <summary>
        /// Last field of the response; an unset time reads as 0 and is left out when the response
        /// is written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "nTime", DataFormat = DataFormat.TwosComplement)]
        public int nTime
        {
            get
            {
                return !this._nTime.HasValue ? 0 : this._nTime.Value;
            }
            set
            {
                this._nTime = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nTimeSpecified
        {
            get
            {
                return this._nTime.HasValue;
            }
            set
            {
                if (value != !this._nTime.HasValue)
                    return;
                this._nTime = value ? new int?(this.nTime) : new int?();
            }
        }

        private bool ShouldSerializenTime()
        {
            return this.nTimeSpecified;
        }

        private void ResetnTime()
        {
            this.nTimeSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
#pragma warning disable
/// <summary>
/// Request carrying a role ID and one GameDataFlag value; an unset flag reads as enmDataFlag_None.
/// </summary>
[Serializable, ProtoContract(Name = "PDBDataFlagReq")]
    public class PDBDataFlagReq : IExtensible, IReq
    {
        private long? _nRoleID;
        private GameDataFlag? _dataFlag;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// The enum is written as a varint of its underlying number under tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "dataFlag", DataFormat = DataFormat.TwosComplement)]
        public GameDataFlag dataFlag
        {
            get
            {
                // Same local-copy read as the other enum getters; only a null backing field yields
                // enmDataFlag_None.
                GameDataFlag? nullable = this._dataFlag;
                if (!nullable.HasValue)
                    return GameDataFlag.enmDataFlag_None;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._dataFlag = new GameDataFlag?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool dataFlagSpecified
        {
            get
            {
                return this._dataFlag.HasValue;
            }
            set
            {
                if (value != !this._dataFlag.HasValue)
                    return;
                this._dataFlag = value ? new GameDataFlag?(this.dataFlag) : new GameDataFlag?();
            }
        }

        private bool ShouldSerializedataFlag()
        {
            return this.dataFlagSpecified;
        }

        private void ResetdataFlag()
        {
            this.dataFlagSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
#pragma warning disable
/// <summary>
/// Response whose flag field is a plain int rather than GameDataFlag, so comparing it with the
/// request's dataFlag needs a cast. An absent value reads as 0.
/// </summary>
[Serializable, ProtoContract(Name = "PDBDataFlagResp")]
    public class PDBDataFlagResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        private int? _nDataFlag;
        private IExtension extensionObject;

        /// <summary>
        /// Tag 1 with ZigZag, matching the error-code layout of the other responses in this
        /// namespace block.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                return !this._nErrorCode.HasValue ? 0 : this._nErrorCode.Value;
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                return this._nErrorCode.HasValue;
            }
            set
            {
                if (value != !this._nErrorCode.HasValue)
                    return;
                this._nErrorCode = value ? new int?(this.nErrorCode) : new int?();
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return this.nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// Tag 3 holds an int. Unlike the request's enum property, no named default is involved,
        /// and 0 is returned when the field is absent.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "nDataFlag", DataFormat = DataFormat.TwosComplement)]
        public int nDataFlag
        {
            get
            {
                return !this._nDataFlag.HasValue ? 0 : this._nDataFlag.Value;
            }
            set
            {
                this._nDataFlag = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nDataFlagSpecified
        {
            get
            {
                return this._nDataFlag.HasValue;
            }
            set
            {
                if (value != !this._nDataFlag.HasValue)
                    return;
                this._nDataFlag = value ? new int?(this.nDataFlag) : new int?();
            }
        }

        private bool ShouldSerializenDataFlag()
        {
            return this.nDataFlagSpecified;
        }

        private void ResetnDataFlag()
        {
            this.nDataFlagSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
#pragma warning disable
/// <summary>
/// Notification for a role listing items added, updated and deleted, plus the source channel.
/// Unlike the request and response classes, it implements INoti.
/// </summary>
[Serializable, ProtoContract(Name = "PDBItemUpdateNoti")]
    public class PDBItemUpdateNoti : IExtensible, INoti
    {
    private long? _nRoleID;
        private SourceChannel? _source;
        private IExtension extensionObject;
        /// <summary>
        /// The three lists are created with the object and are readonly, so they are never null.
        /// protobuf-net fills them through the getters by appending. An empty list writes nothing,
        /// so a receiver sees an empty list both when an empty list was sent and when the field was
        /// omitted.
        /// </summary>
        private readonly List<ItemUnit> _arrAddedItemUnit = new List<ItemUnit>();
        private readonly List<ItemUnit> _arrUpdatedItemUnit = new List<ItemUnit>();
        private readonly List<ItemUnit> _arrDeletedItemUnit = new List<ItemUnit>();

        [ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = "source", DataFormat = DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get
            {
                SourceChannel? nullable = this._source;
                if (!nullable.HasValue)
                    return SourceChannel.enmSourceChannel_None;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._source = new SourceChannel?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool sourceSpecified
        {
            get
            {
                return this._source.HasValue;
            }
            set
            {
                if (value != !this._source.HasValue)
                    return;
                this._source = value ? new SourceChannel?(this.source) : new SourceChannel?();
            }
        }

        private bool ShouldSerializesource()
        {
            return this.sourceSpecified;
        }

        private void Resetsource()
        {
            this.sourceSpecified = false;
        }

        /// <summary>
        /// Repeated fields have no IsRequired setting and no Specified or ShouldSerialize partner.
        /// Each ItemUnit is written as its own tag-3 entry.
        /// </summary>
        [ProtoMember(3, Name = "arrAddedItemUnit", DataFormat = DataFormat.Default)]
        public List<ItemUnit> arrAddedItemUnit
        {
            get
            {
                return this._arrAddedItemUnit;
            }
        }

        [ProtoMember(4, Name = "arrUpdatedItemUnit", DataFormat = DataFormat.Default)]
        public List<ItemUnit> arrUpdatedItemUnit
        {
            get
            {
                return this._arrUpdatedItemUnit;
            }
        }

        /// <summary>
        /// Deleted units use tag 5. With no setter, callers add to or clear this list in place.
        /// </summary>
        [ProtoMember(5, Name = "arrDeletedItemUnit", DataFormat = DataFormat.Default)]
        public List<ItemUnit> arrDeletedItemUnit
        {
            get
            {
                return this._arrDeletedItemUnit;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
#pragma warning disable
/// <summary>
/// Request asking to add items for a role, with the source channel and a list of ItemExtra entries.
/// </summary>
[Serializable, ProtoContract(Name = "PDBAddItemReq")]
    public class PDBAddItemReq : IExtensible, IReq
    {
    private long? _nRoleID;
        private SourceChannel? _source;
        private IExtension extensionObject;
        /// <summary>
        /// Created once and readonly, so callers populate it through arrItemExtra.Add rather than
        /// assigning a new list.
        /// </summary>
        private readonly List<ItemExtra> _arrItemExtra = new List<ItemExtra>();

        [ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = "source", DataFormat = DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get
            {
                SourceChannel? nullable = this._source;
                if (!nullable.HasValue)
                    return SourceChannel.enmSourceChannel_None;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._source = new SourceChannel?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool sourceSpecified
        {
            get
            {
                return this._source.HasValue;
            }
            set
            {
                if (value != !this._source.HasValue)
                    return;
                this._source = value ? new SourceChannel?(this.source) : new SourceChannel?();
            }
        }

        private bool ShouldSerializesource()
        {
            return this.sourceSpecified;
        }

        private void Resetsource()
        {
            this.sourceSpecified = false;
        }

        /// <summary>
        /// Repeated tag 3; when the list is empty, nothing is written for this tag.
        /// </summary>
        [ProtoMember(3, Name = "arrItemExtra", DataFormat = DataFormat.Default)]
        public List<ItemExtra> arrItemExtra
        {
            get
            {
                return this._arrItemExtra;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
#pragma warning disable
/// <summary>
/// Response to the add-item request, returning the error code, role and source but no item list.
/// </summary>
[Serializable, ProtoContract(Name = "PDBAddItemResp")]
    public class PDBAddItemResp : IExtensible, IResp
    {
    private int? _nErrorCode;
        private long? _nRoleID;
        private SourceChannel? _source;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                return !this._nErrorCode.HasValue ? 0 : this._nErrorCode.Value;
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                return this._nErrorCode.HasValue;
            }
            set
            {
                if (value != !this._nErrorCode.HasValue)
                    return;
                this._nErrorCode = value ? new int?(this.nErrorCode) : new int?();
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return this.nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return !this._nRoleID.HasValue ? 0L : this._nRoleID.Value;
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                if (value != !this._nRoleID.HasValue)
                    return;
                this._nRoleID = value ? new long?(this.nRoleID) : new long?();
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// Source is tag 3 here but tag 2 in PDBAddItemReq and PDBItemUpdateNoti, because this
        /// response puts nErrorCode first.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "source", DataFormat = DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get
            {
                SourceChannel? nullable = this._source;
                if (!nullable.HasValue)
                    return SourceChannel.enmSourceChannel_None;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._source = new SourceChannel?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool sourceSpecified
        {
            get
            {
                return this._source.HasValue;
            }
            set
            {
                if (value != !this._source.HasValue)
                    return;
                this._source = value ? new SourceChannel?(this.source) : new SourceChannel?();
            }
        }

        private bool ShouldSerializesource()
        {
            return this.sourceSpecified;
        }

        private void Resetsource()
        {
            this.sourceSpecified = false;
        }

        /// <summary>
        /// Same extension hook as the other classes. Unknown tags read into this response are kept
        /// and written back if the object is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
#pragma warning restore
}
