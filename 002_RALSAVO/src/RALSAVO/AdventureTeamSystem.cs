/*
 * Defines the protobuf-net wire messages for making, setting, taking out and listing a role's
 * effects, plus a buy request. Each optional scalar is kept in a nullable backing field, so the
 * message can tell "never set or received" apart from a real zero. A public property reads that
 * field with a default, and a matching Specified flag reports or changes whether it is present.
 * ShouldSerialize and Reset methods tie that flag into the serializer. Repeated fields are
 * read-only lists that callers and the deserializer fill in place.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Response message with four optional fields on tags 1 to 4. The tag numbers and encodings are
    /// the wire contract, so changing any of them breaks decoding of bytes written with the old
    /// layout.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBMakeEffectResp")]
    public class PDBMakeEffectResp : IExtensible, IResp
    {
        /// <summary>
        /// Null means the field was neither set nor read from the wire. Only this distinguishes an
        /// absent error code from a received 0.
        /// </summary>
        private int? _nErrorCode;
        private long? _nRoleID;
        private int? _nEffectID;
        private int? _nLevel;
        /// <summary>
        /// Backing store for fields read from the wire whose tags this class does not declare.
        /// Keeping them lets a decoded message be written out again without losing them.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern ask this before writing
        /// nErrorCode, so an unset field is left out of the output entirely.
        /// </summary>
        bool ShouldSerializenErrorCode()=>nErrorCodeSpecified;

        /// <summary>
        /// The Reset pattern clears the value through the Specified flag, which returns the field
        /// to absent rather than to 0.
        /// </summary>
        void ResetnErrorCode()=>nErrorCodeSpecified=false;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        bool ShouldSerializenEffectID()=>nEffectIDSpecified;

        void ResetnEffectID()=>nEffectIDSpecified=false;

        bool ShouldSerializenLevel()=>nLevelSpecified;

        void ResetnLevel()=>nLevelSpecified=false;

        /// <summary>
        /// Extensible.GetExtensionObject creates the store in extensionObject only when
        /// createIfMissing is true. Otherwise it hands back whatever is already there, which may be
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        /// <summary>
        /// ZigZag keeps small negative codes short on the wire: -1 maps to 1 and 1 maps to 2, so
        /// each fits in one byte. Under TwosComplement, -1 would take ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                // An absent value reads back as 0, so a caller cannot tell "no error code" from
                // "code 0" through this getter alone. Check nErrorCodeSpecified for that.
                int? nullable = this._nErrorCode;
                return nullable.GetValueOrDefault();
            }
            set
            {
                // Any assignment, including 0, marks the field present, and it will then be
                // serialized.
                this._nErrorCode = new int?(value);
            }
        }

        /// <summary>
        /// The flag is hidden from XmlSerializer as an element of its own and from property
        /// designers. It exists only to expose presence.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                int? nullable = this._nErrorCode;
                return nullable.HasValue;
            }
            set
            {
                // flag equals flag2 only when the requested presence differs from the current one,
                // so every other call leaves the field untouched.
                bool flag=value, flag2=!this._nErrorCode.HasValue;
                if (flag == flag2)
                {
                    // Setting true on an absent field stores the getter's default, making it
                    // present with value 0. Setting false clears it back to null. Setting true on
                    // a field that is already present keeps its value, and setting false on an
                    // absent field changes nothing.
                    this._nErrorCode=value ? new int?(this.nErrorCode) : new int?();
                }
            }
        }

        /// <summary>
        /// TwosComplement writes the long as a plain varint. Non-negative IDs take as many bytes as
        /// their size needs, while any negative ID always takes ten.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        /// <summary>
        /// Tag 3 in this response, but the same effect ID sits on tag 2 in the notification and the
        /// requests below. Each class must be decoded with its own layout.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="nEffectID", DataFormat=DataFormat.TwosComplement)]
        public int nEffectID
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nEffectID = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nEffectIDSpecified
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nEffectID.HasValue;
                if (flag == flag2)
                {
                    this._nEffectID=value ? new int?(this.nEffectID) : new int?();
                }
            }
        }

        /// <summary>
        /// Tag 4 carries nLevel here. An absent level reads as 0, like every other scalar in these
        /// messages.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="nLevel", DataFormat=DataFormat.TwosComplement)]
        public int nLevel
        {
            get
            {
                // GetValueOrDefault returns 0 for an unset level and never throws.
                int? nullable = this._nLevel;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nLevel = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nLevelSpecified
        {
            get
            {
                int? nullable = this._nLevel;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nLevel.HasValue;
                if (flag == flag2)
                {
                    this._nLevel=value ? new int?(this.nLevel) : new int?();
                }
            }
        }
    }

    /// <summary>
    /// Notification carrying the same role, effect and level fields as PDBMakeEffectResp but
    /// without an error code. Its tags therefore start at 1 for nRoleID, so bytes of one message do
    /// not decode correctly as the other.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBMakeEffectNoti")]
    public class PDBMakeEffectNoti : IExtensible, INoti
    {
        private long? _nRoleID;
        private int? _nEffectID;
        private int? _nLevel;
        /// <summary>
        /// Holds wire fields with unknown tags so they survive a decode and re-encode of this
        /// notification.
        /// </summary>
        private IExtension extensionObject;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        bool ShouldSerializenEffectID()=>nEffectIDSpecified;

        void ResetnEffectID()=>nEffectIDSpecified=false;

        bool ShouldSerializenLevel()=>nLevelSpecified;

        void ResetnLevel()=>nLevelSpecified=false;

        /// <summary>
        /// The extension store is created lazily and only on request. A notification that never
        /// meets unknown fields keeps extensionObject null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                // Presence is derived from the backing field and never stored separately, so the
                // flag and the value cannot drift apart.
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    // Turning presence on for an unset role ID records 0 as an explicit value,
                    // which is then written to the wire.
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nEffectID", DataFormat=DataFormat.TwosComplement)]
        public int nEffectID
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nEffectID = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nEffectIDSpecified
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nEffectID.HasValue;
                if (flag == flag2)
                {
                    this._nEffectID=value ? new int?(this.nEffectID) : new int?();
                }
            }
        }

        /// <summary>
        /// An absent nLevel is simply not written. A receiver then reads 0 through its getter but
        /// sees nLevelSpecified as false.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="nLevel", DataFormat=DataFormat.TwosComplement)]
        public int nLevel
        {
            get
            {
                int? nullable = this._nLevel;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nLevel = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nLevelSpecified
        {
            get
            {
                int? nullable = this._nLevel;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nLevel.HasValue;
                if (flag == flag2)
                {
                    this._nLevel=value ? new int?(this.nLevel) : new int?();
                }
            }
        }
    }

    /// <summary>
    /// Request carrying a role, an effect and a list of item instance IDs on tag 3. Only the two
    /// scalars have presence tracking; the list is present whenever it has elements.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBSetEffectReq")]
    public class PDBSetEffectReq : IExtensible, IReq
    {
        private long? _nRoleID;
        private int? _nEffectID;
        /// <summary>
        /// Readonly and created empty with the object, so arrItemInsID is never null. Callers add
        /// to it rather than replacing it.
        /// </summary>
        private readonly List<ulong> _arrItemInsID = new List<ulong>();
        private IExtension extensionObject;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        bool ShouldSerializenEffectID()=>nEffectIDSpecified;

        void ResetnEffectID()=>nEffectIDSpecified=false;

        /// <summary>
        /// Same lazy extension store as the other messages, used to keep unknown tags across a
        /// round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nEffectID", DataFormat=DataFormat.TwosComplement)]
        public int nEffectID
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nEffectID = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nEffectIDSpecified
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nEffectID.HasValue;
                if (flag == flag2)
                {
                    // As in every Specified setter here, a true value on an unset field stores 0
                    // as present.
                    this._nEffectID=value ? new int?(this.nEffectID) : new int?();
                }
            }
        }

        /// <summary>
        /// Repeated field without packing: each ulong is written as its own tag-3 entry, and an
        /// empty list writes nothing. On decode, protobuf-net appends to this existing list, so a
        /// reused instance keeps its earlier items.
        /// </summary>
        [ProtoMember(3, Name="arrItemInsID", DataFormat=DataFormat.TwosComplement)]
        public List<ulong> arrItemInsID =>this._arrItemInsID;
    }

    /// <summary>
    /// Same tags and types as PDBSetEffectReq, so the two requests produce identical bytes for
    /// identical values. Only the class chosen at decode decides which one is meant.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBTakeOutEffectReq")]
    public class PDBTakeOutEffectReq : IExtensible, IReq
    {
        private long? _nRoleID;
        private int? _nEffectID;
        /// <summary>
        /// Created empty at construction and never reassigned, so the deserializer and callers
        /// share one list per message.
        /// </summary>
        private readonly List<ulong> _arrItemInsID = new List<ulong>();
        private IExtension extensionObject;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        bool ShouldSerializenEffectID()=>nEffectIDSpecified;

        void ResetnEffectID()=>nEffectIDSpecified=false;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    // Presence changes only when the requested state differs from the current one.
                    // Re-asserting true leaves an existing role ID as it is.
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nEffectID", DataFormat=DataFormat.TwosComplement)]
        public int nEffectID
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nEffectID = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nEffectIDSpecified
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nEffectID.HasValue;
                if (flag == flag2)
                {
                    this._nEffectID=value ? new int?(this.nEffectID) : new int?();
                }
            }
        }

        /// <summary>
        /// Unpacked repeated ulongs on tag 3, each written as a plain varint after its own tag.
        /// </summary>
        [ProtoMember(3, Name="arrItemInsID", DataFormat=DataFormat.TwosComplement)]
        public List<ulong> arrItemInsID =>this._arrItemInsID;
    }

    /// <summary>
    /// Response to the take-out request: error code on tag 1 with ZigZag, then role and effect on
    /// tags 2 and 3, and the item list on tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBTakeOutEffectResp")]
    public class PDBTakeOutEffectResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        private int? _nEffectID;
        /// <summary>
        /// The response's item list is never null and starts empty, so a response with no items
        /// decodes to an empty list.
        /// </summary>
        private readonly List<ulong> _arrItemInsID = new List<ulong>();
        private IExtension extensionObject;

        bool ShouldSerializenErrorCode()=>nErrorCodeSpecified;

        void ResetnErrorCode()=>nErrorCodeSpecified=false;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        bool ShouldSerializenEffectID()=>nEffectIDSpecified;

        void ResetnEffectID()=>nEffectIDSpecified=false;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        /// <summary>
        /// ZigZag here matches the other responses' error codes, so negative codes stay compact.
        /// For example, -2 encodes as 3 in one byte.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                int? nullable = this._nErrorCode;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                int? nullable = this._nErrorCode;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nErrorCode.HasValue;
                if (flag == flag2)
                {
                    // Clearing the flag sets the error code back to null, so it is left out of the
                    // next serialization.
                    this._nErrorCode=value ? new int?(this.nErrorCode) : new int?();
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    // Making an unset role ID present stores 0 here as well.
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        [ProtoMember(3, IsRequired=false, Name="nEffectID", DataFormat=DataFormat.TwosComplement)]
        public int nEffectID
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nEffectID = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nEffectIDSpecified
        {
            get
            {
                int? nullable = this._nEffectID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nEffectID.HasValue;
                if (flag == flag2)
                {
                    this._nEffectID=value ? new int?(this.nEffectID) : new int?();
                }
            }
        }

        /// <summary>
        /// Tag 4 here versus tag 3 in the request, because the error code takes tag 1 in the
        /// response.
        /// </summary>
        [ProtoMember(4, Name="arrItemInsID", DataFormat=DataFormat.TwosComplement)]
        public List<ulong> arrItemInsID =>this._arrItemInsID;
    }

    /// <summary>
    /// Request with a single optional role ID. If it is never set, the message encodes to zero
    /// bytes, and a receiver reads nRoleID as 0 with nRoleIDSpecified false.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBGetEffectReq")]
    public class PDBGetEffectReq : IExtensible, IReq
    {
        private long? _nRoleID;
        private IExtension extensionObject;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        /// <summary>
        /// Even this one-field request keeps unknown tags in its extension store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    // Same presence rule as elsewhere: true on an unset field yields a present 0,
                    // and false yields null.
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }
    }

    /// <summary>
    /// Response listing RoleEffect entries for a role, with an optional error code and role ID
    /// ahead of the list.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBGetEffectResp")]
    public class PDBGetEffectResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        /// <summary>
        /// Starts empty and is filled in place during decoding. A response with no effects leaves
        /// it empty, not null.
        /// </summary>
        private readonly List<RoleEffect> _arrEffect = new List<RoleEffect>();
        private IExtension extensionObject;

        bool ShouldSerializenErrorCode()=>nErrorCodeSpecified;

        void ResetnErrorCode()=>nErrorCodeSpecified=false;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                int? nullable = this._nErrorCode;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get
            {
                int? nullable = this._nErrorCode;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nErrorCode.HasValue;
                if (flag == flag2)
                {
                    this._nErrorCode=value ? new int?(this.nErrorCode) : new int?();
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        /// <summary>
        /// DataFormat.Default for a message type writes each RoleEffect as a length-delimited
        /// sub-message under tag 3, one entry per element.
        /// </summary>
        [ProtoMember(3, Name="arrEffect", DataFormat=DataFormat.Default)]
        public List<RoleEffect> arrEffect =>this._arrEffect;
    }

    /// <summary>
    /// Buy request with an optional role ID, an optional enum buy type, and two repeated lists on
    /// tags 3 and 4.
    /// </summary>
    [Serializable, ProtoContract(Name="PDBBuyReq")]
    public class PDBBuyReq : IExtensible, IReq
    {
        private long? _nRoleID;
        /// <summary>
        /// Null means no buy type was set or received, as distinct from an explicit
        /// enmBuyType_None.
        /// </summary>
        private BuyType? _buyType;
        private readonly List<ItemExtra> _arrGoodsInfo = new List<ItemExtra>();
        /// <summary>
        /// Both lists are readonly and created with the object, so callers append to them instead
        /// of assigning new ones.
        /// </summary>
        private readonly List<long> _arrTickets = new List<long>();
        private IExtension extensionObject;

        bool ShouldSerializenRoleID()=>nRoleIDSpecified;

        void ResetnRoleID()=>nRoleIDSpecified=false;

        bool ShouldSerializebuyType()=>buyTypeSpecified;

        void ResetbuyType()=>buyTypeSpecified=false;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)=>Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._nRoleID.HasValue;
                if (flag == flag2)
                {
                    this._nRoleID=value ? new long?(this.nRoleID) : new long?();
                }
            }
        }

        /// <summary>
        /// The enum is written as a varint of its underlying numeric value under tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="buyType", DataFormat=DataFormat.TwosComplement)]
        public BuyType buyType
        {
            get
            {
                BuyType? nullable = this._buyType;
                // Unlike the integer fields, an absent buyType reads back as
                // BuyType.enmBuyType_None rather than as the enum's default value. Any stored
                // value is returned unchanged.
                return (nullable != null) ? nullable.GetValueOrDefault() : BuyType.enmBuyType_None;
            }
            set
            {
                this._buyType = new BuyType?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool buyTypeSpecified
        {
            get
            {
                BuyType? nullable = this._buyType;
                return nullable.HasValue;
            }
            set
            {
                bool flag=value, flag2=!this._buyType.HasValue;
                if (flag == flag2)
                {
                    // Setting the flag true on an unset buyType stores enmBuyType_None, because
                    // the getter supplies that when the field is null.
                    this._buyType=value ? new BuyType?(this.buyType) : new BuyType?();
                }
            }
        }

        /// <summary>
        /// Each ItemExtra is written as a separate length-delimited sub-message under tag 3.
        /// </summary>
        [ProtoMember(3, Name="arrGoodsInfo", DataFormat=DataFormat.Default)]
        public List<ItemExtra> arrGoodsInfo =>this._arrGoodsInfo;

        /// <summary>
        /// Unpacked repeated longs on tag 4, written as plain varints. Any negative ticket value
        /// therefore takes ten bytes.
        /// </summary>
        [ProtoMember(4, Name="arrTickets", DataFormat=DataFormat.TwosComplement)]
        public List<long> arrTickets =>this._arrTickets;
    }
}
