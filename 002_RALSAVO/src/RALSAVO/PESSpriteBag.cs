/*
 * Declares the wire messages for a set of sprite operations, each a class that protobuf-net maps
 * field by field to numbered tags. Every request carries at least one role id, most add a uuid,
 * and each response carries a ZigZag error code plus a nested SpriteProperty, a FeedStatus or a
 * list of FeedStatus. Every scalar sits in a nullable backing field, so "never set" and "set to
 * zero" stay distinct. The public getter hides that by returning a default, the XSpecified
 * property exposes it, and ShouldSerializeX and ResetX tie it to the serializer. Tags a class does
 * not declare are parked in its extension object, so they survive a read followed by a re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Request naming a role and a uuid. Both are optional on the wire, so an instance with neither
    /// set serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESUpgradeRarityReq")]
    public class PESUpgradeRarityReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Null means the tag was absent on read or was never assigned. The getter maps that to 0L,
        /// so callers cannot tell the two apart without roleIdSpecified.
        /// </summary>
        private long? _roleId;

        private long? _uuid;

        /// <summary>
        /// Store for fields whose tags this class does not declare. It stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The parameterless constructor lets the serializer instantiate the message before filling
        /// it. Every backing field starts null, so nothing is specified yet.
        /// </summary>
        public PESUpgradeRarityReq() { }

        /// <summary>
        /// Tag 1, written as a plain varint. TwosComplement sign-extends to 64 bits, so a negative
        /// id costs ten bytes, while a value such as 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            // Reading never changes state: an unset field returns 0L without anything being
            // stored.
            get { return _roleId ?? 0L; }
            // Any assignment, even 0, makes the field present, so roleId = 0 still emits tag 1
            // with value 0.
            set { _roleId = value; }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML output and designer property
        /// lists; it exists only to expose presence.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIdSpecified
        {
            // True only once a value has been assigned or read from the wire.
            get { return _roleId != null; }
            set
            {
                // This acts only when the request flips the current state. True on an unset field
                // stores the default 0L, read back through the getter, and false on a set field
                // drops it to null. True on a set field or false on an unset one changes nothing,
                // so an existing value is never overwritten.
                if (value == (_roleId == null))
                    _roleId = value ? this.roleId : (long?)null;
            }
        }

        /// <summary>
        /// Private and not called in this code. The serializer finds it by name and skips tag 1
        /// when it returns false.
        /// </summary>
        private bool ShouldSerializeroleId()
        {
            return roleIdSpecified;
        }

        /// <summary>
        /// Clearing goes through the Specified setter, so a set value becomes null and the getter
        /// falls back to 0L.
        /// </summary>
        private void ResetroleId()
        {
            roleIdSpecified = false;
        }

        /// <summary>
        /// Tag 2, with the same nullable pattern as roleId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long uuid
        {
            get { return _uuid ?? 0L; }
            // Assigning any value, including 0L, marks uuid as present.
            set { _uuid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uuidSpecified
        {
            get { return _uuid != null; }
            set
            {
                // Setting the flag to true on an unset uuid stores 0L, which is then written as
                // tag 2.
                if (value == (_uuid == null))
                    _uuid = value ? this.uuid : (long?)null;
            }
        }

        /// <summary>
        /// Lets the serializer leave tag 2 out entirely when uuid was never set.
        /// </summary>
        private bool ShouldSerializeuuid()
        {
            return uuidSpecified;
        }

        private void Resetuuid()
        {
            // Setting the flag to false nulls _uuid, so tag 2 is no longer written and the getter
            // returns 0L.
            uuidSpecified = false;
        }
        /// <summary>
        /// Explicit IExtensible member, reachable only through an IExtensible reference. The shared
        /// helper allocates the store in extensionObject only when createIfMissing is true;
        /// otherwise it returns whatever is stored, which may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to the upgrade request. nErrorCode and property are independent fields, and nothing
    /// here forces one to be set when the other is.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESUpgradeRarityResp")]
    public class PESUpgradeRarityResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Kept nullable, so an absent error code reads as 0 through the getter yet stays
        /// distinguishable via nErrorCodeSpecified.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// Reference field with no separate Specified flag: null itself means tag 2 is absent.
        /// </summary>
        private SpriteProperty _property;

        private global::ProtoBuf.IExtension extensionObject;

        public PESUpgradeRarityResp() { }

        /// <summary>
        /// ZigZag maps signed values to unsigned before varint encoding, so small negative codes
        /// stay short. For example 0→0, -1→1, 1→2 and -2→3 each take one byte, where TwosComplement
        /// would spend ten bytes on -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? 0; }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
        /// Tag 2 is written as a nested, length-prefixed message. DefaultValue(null) marks null as
        /// the default, and a null property writes no tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SpriteProperty property
        {
            get { return _property; }
            set { _property = value; }
        }
        /// <summary>
        /// Same extension hook as the request classes; unknown tags read into this response are
        /// kept in extensionObject.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with two role ids, a uuid and a way. Any subset of its four tags may be sent, since
    /// none is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESGetFeedStatusReq")]
    public class PESGetFeedStatusReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _srcRoleId;

        private long? _dstRoleId;

        private long? _uuid;

        /// <summary>
        /// Nullable enum: an absent value reads back as SpriteFeedWay.enmSpriteStrongWayNull rather
        /// than as null.
        /// </summary>
        private SpriteFeedWay? _way;

        private global::ProtoBuf.IExtension extensionObject;

        public PESGetFeedStatusReq() { }

        /// <summary>
        /// srcRoleId and dstRoleId each default to 0L when absent, so 0 cannot be read as "unset"
        /// without checking their Specified flags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"srcRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long srcRoleId
        {
            get { return _srcRoleId ?? 0L; }
            set { _srcRoleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool srcRoleIdSpecified
        {
            get { return _srcRoleId != null; }
            set
            {
                if (value == (_srcRoleId == null))
                    _srcRoleId = value ? this.srcRoleId : (long?)null;
            }
        }

        private bool ShouldSerializesrcRoleId()
        {
            return srcRoleIdSpecified;
        }

        private void ResetsrcRoleId()
        {
            srcRoleIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dstRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long dstRoleId
        {
            get { return _dstRoleId ?? 0L; }
            set { _dstRoleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dstRoleIdSpecified
        {
            get { return _dstRoleId != null; }
            set
            {
                if (value == (_dstRoleId == null))
                    _dstRoleId = value ? this.dstRoleId : (long?)null;
            }
        }

        private bool ShouldSerializedstRoleId()
        {
            return dstRoleIdSpecified;
        }

        private void ResetdstRoleId()
        {
            dstRoleIdSpecified = false;
        }

        /// <summary>
        /// Here uuid is tag 3, not tag 2 as in the other requests; tag numbers belong to each
        /// class's own contract and must match the peer's.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long uuid
        {
            get { return _uuid ?? 0L; }
            set { _uuid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uuidSpecified
        {
            get { return _uuid != null; }
            set
            {
                if (value == (_uuid == null))
                    _uuid = value ? this.uuid : (long?)null;
            }
        }

        private bool ShouldSerializeuuid()
        {
            return uuidSpecified;
        }

        private void Resetuuid()
        {
            uuidSpecified = false;
        }

        /// <summary>
        /// The enum goes on the wire as its integer value under tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SpriteFeedWay way
        {
            // The named member, not null, is what callers see when the tag was absent.
            get { return _way ?? SpriteFeedWay.enmSpriteStrongWayNull; }
            set { _way = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool waySpecified
        {
            get { return _way != null; }
            set
            {
                // Turning the flag on when unset stores enmSpriteStrongWayNull explicitly. From
                // then on that member is written to the wire instead of being omitted.
                if (value == (_way == null))
                    _way = value ? this.way : (SpriteFeedWay?)null;
            }
        }

        private bool ShouldSerializeway()
        {
            return waySpecified;
        }

        private void Resetway()
        {
            waySpecified = false;
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply carrying the error code and a repeated FeedStatus list under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESGetFeedStatusResp")]
    public class PESGetFeedStatusResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        /// <summary>
        /// Readonly and created with the object, so feedStatus is never null. An empty list writes
        /// no tag 2 at all, and each element read from the wire is appended here rather than
        /// replacing the list.
        /// </summary>
        private readonly System.Collections.Generic.List<FeedStatus> _feedStatus = new System.Collections.Generic.List<FeedStatus>();

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The list is already allocated by its field initializer, so a new response is ready for
        /// Add calls straight away.
        /// </summary>
        public PESGetFeedStatusResp() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0; nErrorCodeSpecified tells whether the peer actually
            // sent one.
            get { return _nErrorCode ?? 0; }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
        /// No setter and no Specified flag: presence is the list count, and callers fill or clear
        /// the list in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"feedStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FeedStatus> feedStatus
        {
            get { return _feedStatus; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a role id, a uuid and a bool under tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESChangeMedalStatusReq")]
    public class PESChangeMedalStatusReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleId;

        private long? _uuid;

        /// <summary>
        /// Three states: null (not sent), false and true. The getter folds null into false, so
        /// isOpenMedalStatusSpecified is the only way to tell "false" from "not sent".
        /// </summary>
        private bool? _isOpenMedalStatus;

        private global::ProtoBuf.IExtension extensionObject;

        public PESChangeMedalStatusReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId ?? 0L; }
            set { _roleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIdSpecified
        {
            get { return _roleId != null; }
            set
            {
                if (value == (_roleId == null))
                    _roleId = value ? this.roleId : (long?)null;
            }
        }

        private bool ShouldSerializeroleId()
        {
            return roleIdSpecified;
        }

        private void ResetroleId()
        {
            roleIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long uuid
        {
            get { return _uuid ?? 0L; }
            set { _uuid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uuidSpecified
        {
            get { return _uuid != null; }
            set
            {
                if (value == (_uuid == null))
                    _uuid = value ? this.uuid : (long?)null;
            }
        }

        private bool ShouldSerializeuuid()
        {
            return uuidSpecified;
        }

        private void Resetuuid()
        {
            uuidSpecified = false;
        }

        /// <summary>
        /// The default format writes a bool as a one-byte varint, 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isOpenMedalStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isOpenMedalStatus
        {
            get { return _isOpenMedalStatus ?? false; }
            set { _isOpenMedalStatus = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isOpenMedalStatusSpecified
        {
            get { return _isOpenMedalStatus != null; }
            set
            {
                // Switching the flag on for an unset value stores false explicitly, which then
                // goes out as tag 3 with value 0.
                if (value == (_isOpenMedalStatus == null))
                    _isOpenMedalStatus = value ? this.isOpenMedalStatus : (bool?)null;
            }
        }

        private bool ShouldSerializeisOpenMedalStatus()
        {
            // Without a set value, tag 3 is omitted rather than sent as false.
            return isOpenMedalStatusSpecified;
        }

        private void ResetisOpenMedalStatus()
        {
            isOpenMedalStatusSpecified = false;
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as PESUpgradeRarityResp: a ZigZag error code at tag 1 and an optional nested
    /// SpriteProperty at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESChangeMedalStatusResp")]
    public class PESChangeMedalStatusResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        /// <summary>
        /// The global::-qualified name resolves to the same RALSAVO.SpriteProperty type that
        /// PESUpgradeRarityResp uses unqualified.
        /// </summary>
        private global::RALSAVO.SpriteProperty _property;

        private global::ProtoBuf.IExtension extensionObject;

        public PESChangeMedalStatusResp() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? 0; }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.SpriteProperty property
        {
            // Returns null when tag 2 was not read and nothing was assigned.
            get { return _property; }
            set { _property = value; }
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The smallest request here: only a role id, at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESGetCarriedSpriteReq")]
    public class PESGetCarriedSpriteReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleId;

        private global::ProtoBuf.IExtension extensionObject;

        public PESGetCarriedSpriteReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId ?? 0L; }
            set { _roleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIdSpecified
        {
            get { return _roleId != null; }
            set
            {
                // Setting the flag to true on an unset roleId stores 0L, so tag 1 is then sent
                // with value 0.
                if (value == (_roleId == null))
                    _roleId = value ? this.roleId : (long?)null;
            }
        }

        private bool ShouldSerializeroleId()
        {
            return roleIdSpecified;
        }

        private void ResetroleId()
        {
            roleIdSpecified = false;
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply whose error code and property are independent. It may hold a zero code with a null
    /// property, or a nonzero code with a property, and nothing here derives one from the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESGetCarriedSpriteResp")]
    public class PESGetCarriedSpriteResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        private global::RALSAVO.SpriteProperty _property;

        private global::ProtoBuf.IExtension extensionObject;

        public PESGetCarriedSpriteResp() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? 0; }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
        /// A null property is left off the wire; a non-null one is written as a nested message
        /// under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.SpriteProperty property
        {
            get { return _property; }
            set { _property = value; }
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with role id, uuid, way and itemId at tags 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESClearColdTimeReq")]
    public class PESClearColdTimeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleId;

        private long? _uuid;

        private SpriteFeedWay? _way;

        /// <summary>
        /// itemId is an int, unlike the long ids before it; an absent value reads as 0.
        /// </summary>
        private int? _itemId;

        private global::ProtoBuf.IExtension extensionObject;

        public PESClearColdTimeReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId ?? 0L; }
            set { _roleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIdSpecified
        {
            get { return _roleId != null; }
            set
            {
                if (value == (_roleId == null))
                    _roleId = value ? this.roleId : (long?)null;
            }
        }

        private bool ShouldSerializeroleId()
        {
            return roleIdSpecified;
        }

        private void ResetroleId()
        {
            roleIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long uuid
        {
            get { return _uuid ?? 0L; }
            set { _uuid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uuidSpecified
        {
            get { return _uuid != null; }
            set
            {
                if (value == (_uuid == null))
                    _uuid = value ? this.uuid : (long?)null;
            }
        }

        private bool ShouldSerializeuuid()
        {
            return uuidSpecified;
        }

        private void Resetuuid()
        {
            uuidSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SpriteFeedWay way
        {
            // As in PESGetFeedStatusReq, an absent way reads as enmSpriteStrongWayNull.
            get { return _way ?? SpriteFeedWay.enmSpriteStrongWayNull; }
            set { _way = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool waySpecified
        {
            get { return _way != null; }
            set
            {
                if (value == (_way == null))
                    _way = value ? this.way : (SpriteFeedWay?)null;
            }
        }

        private bool ShouldSerializeway()
        {
            return waySpecified;
        }

        private void Resetway()
        {
            waySpecified = false;
        }

        /// <summary>
        /// Tag 4, written as a plain varint. A negative itemId is sign-extended and costs ten bytes
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId ?? 0; }
            set { _itemId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemIdSpecified
        {
            get { return _itemId != null; }
            set
            {
                // As with the other flags, turning this on when unset stores 0 and marks tag 4 for
                // writing.
                if (value == (_itemId == null))
                    _itemId = value ? this.itemId : (int?)null;
            }
        }

        private bool ShouldSerializeitemId()
        {
            return itemIdSpecified;
        }

        private void ResetitemId()
        {
            itemIdSpecified = false;
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply mixing a scalar itemId at tag 2 with a single nested FeedStatus at tag 3, unlike
    /// PESGetFeedStatusResp, which holds a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESClearColdTimeResp")]
    public class PESClearColdTimeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        /// <summary>
        /// Nullable, so a reply can say "no itemId" separately from itemId 0.
        /// </summary>
        private int? _itemId;

        /// <summary>
        /// A single reference that may be null; null means tag 3 is absent.
        /// </summary>
        private global::RALSAVO.FeedStatus _feedStatus;

        private global::ProtoBuf.IExtension extensionObject;

        public PESClearColdTimeResp() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? 0; }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
        /// In this reply itemId is tag 2, whereas PESClearColdTimeReq sends it as tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId ?? 0; }
            set { _itemId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemIdSpecified
        {
            get { return _itemId != null; }
            set
            {
                if (value == (_itemId == null))
                    _itemId = value ? this.itemId : (int?)null;
            }
        }

        private bool ShouldSerializeitemId()
        {
            return itemIdSpecified;
        }

        private void ResetitemId()
        {
            itemIdSpecified = false;
        }

        /// <summary>
        /// DefaultValue(null) together with a null value means the nested message is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"feedStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.FeedStatus feedStatus
        {
            get { return _feedStatus; }
            set { _feedStatus = value; }
        }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request pairing a role id with a compositeId, both optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PESCompositeReq")]
    public class PESCompositeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleId;

        /// <summary>
        /// Nullable, so an explicit 0 read from the wire stays distinct from an absent tag 2.
        /// </summary>
        private int? _compositeId;

        private global::ProtoBuf.IExtension extensionObject;

        public PESCompositeReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId ?? 0L; }
            set { _roleId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIdSpecified
        {
            get { return _roleId != null; }
            set
            {
                if (value == (_roleId == null))
                    _roleId = value ? this.roleId : (long?)null;
            }
        }

        private bool ShouldSerializeroleId()
        {
            return roleIdSpecified;
        }

        private void ResetroleId()
        {
            roleIdSpecified = false;
        }

        /// <summary>
        /// Tag 2, written as a plain varint, like itemId in PESClearColdTimeReq.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"compositeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int compositeId
        {
            get { return _compositeId ?? 0; }
            set { _compositeId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool compositeIdSpecified
        {
            get { return _compositeId != null; }
            set
            {
                // Turning the flag on when unset stores 0, so tag 2 is sent with value 0.
                if (value == (_compositeId == null))
                    _compositeId = value ? this.compositeId : (int?)null;
            }
        }

        private bool ShouldSerializecompositeId()
        {
            return compositeIdSpecified;
        }

        private void ResetcompositeId()
        {
            // Goes through the Specified setter, which nulls _compositeId only when a value is
            // present.
            compositeIdSpecified = false;
        }
        /// <summary>
        /// Same extension hook as every class here: tags this class does not declare land in
        /// extensionObject, created only on demand.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
