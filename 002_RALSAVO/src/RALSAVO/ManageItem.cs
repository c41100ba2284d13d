/*
 * Defines ManageItem, a protobuf-net message that carries a role ID, a manage action, item ID,
 * quantity, title, content, item instance ID, rank, level and a nested AttrInfo. Each scalar or
 * string field has a nullable backing field, so "never set" is kept apart from a set default such
 * as 0 or an empty string. The getters hide that difference by returning a default. The matching
 * Specified property reports or toggles presence. protobuf-net calls the private ShouldSerializeX
 * methods to decide whether to write a field, and ResetX to clear it. An extension object keeps
 * any wire fields whose tags fall outside 1 to 10.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// The ProtoMember numbers below are the wire tags; renumbering a field makes previously
    /// encoded messages decode into the wrong members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ManageItem")]
    public class ManageItem : global::ProtoBuf.IExtensible
    {
        public ManageItem()
        {
        }

        /// <summary>
        /// Null means nRoleID is absent from the message, which is not the same as a role ID of 0.
        /// </summary>
        private long? _nRoleID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // An unset field reads as 0, so callers must check nRoleIDSpecified to tell absent
            // from zero.
            get { return _nRoleID ?? default(long); }
            // Any assignment, including 0, marks the field present, so it will be serialized.
            set { _nRoleID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                // The body runs only when the request changes presence. Setting true while null
                // stores the getter's fallback, giving a present 0. Setting false while set stores
                // null. A same-state set leaves the stored value untouched.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }

        /// <summary>
        /// Returning false makes protobuf-net skip tag 1 entirely rather than write a zero.
        /// </summary>
        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        /// <summary>
        /// This clears the field back to absent through the Specified setter, discarding any stored
        /// value.
        /// </summary>
        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        /// <summary>
        /// As with the numeric fields, null here means no manage action was sent.
        /// </summary>
        private ManageType? _manage;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"manage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ManageType manage
        {
            // When unset, this reads as enmManageType_None, and setting manageSpecified to true
            // from unset stores that same value.
            get { return _manage ?? ManageType.enmManageType_None; }
            set { _manage = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool manageSpecified
        {
            get { return _manage != null; }
            set
            {
                if (value == (_manage == null))
                    _manage = value ? this.manage : (ManageType?)null;
            }
        }

        private bool ShouldSerializemanage()
        {
            return manageSpecified;
        }

        private void Resetmanage()
        {
            manageSpecified = false;
        }

        private int? _nItemID;

        /// <summary>
        /// Under TwosComplement a negative int is written as a ten-byte varint, since this format
        /// does not use zigzag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nItemID
        {
            get { return _nItemID ?? default(int); }
            set { _nItemID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set
            {
                if (value == (_nItemID == null))
                    _nItemID = value ? this.nItemID : (int?)null;
            }
        }

        private bool ShouldSerializenItemID()
        {
            return nItemIDSpecified;
        }

        private void ResetnItemID()
        {
            nItemIDSpecified = false;
        }

        /// <summary>
        /// The uint quantity cannot hold negatives, so its varint length depends only on magnitude.
        /// </summary>
        private uint? _nQuantity;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nQuantity
        {
            get { return _nQuantity ?? default(uint); }
            set { _nQuantity = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nQuantitySpecified
        {
            get { return _nQuantity != null; }
            set
            {
                if (value == (_nQuantity == null))
                    _nQuantity = value ? this.nQuantity : (uint?)null;
            }
        }

        private bool ShouldSerializenQuantity()
        {
            return nQuantitySpecified;
        }

        private void ResetnQuantity()
        {
            nQuantitySpecified = false;
        }

        private string _szTitle;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"szTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szTitle
        {
            // Unset reads as an empty string. Assigning null makes the field absent again, while
            // assigning "" makes it present and empty.
            get { return _szTitle ?? string.Empty; }
            set { _szTitle = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szTitleSpecified
        {
            get { return _szTitle != null; }
            set
            {
                // Turning szTitleSpecified on from null stores string.Empty, so an empty title is
                // then written to the wire.
                if (value == (_szTitle == null))
                    _szTitle = value ? this.szTitle : (string)null;
            }
        }

        private bool ShouldSerializeszTitle()
        {
            return szTitleSpecified;
        }

        private void ResetszTitle()
        {
            szTitleSpecified = false;
        }

        private string _szContent;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"szContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szContent
        {
            // The same null-versus-empty rule applies to szContent: only a non-null value is
            // serialized under tag 6.
            get { return _szContent ?? string.Empty; }
            set { _szContent = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szContentSpecified
        {
            get { return _szContent != null; }
            set
            {
                if (value == (_szContent == null))
                    _szContent = value ? this.szContent : (string)null;
            }
        }

        private bool ShouldSerializeszContent()
        {
            return szContentSpecified;
        }

        private void ResetszContent()
        {
            szContentSpecified = false;
        }

        /// <summary>
        /// The item instance ID is unsigned 64-bit, so values above long.MaxValue still round-trip
        /// as a plain varint.
        /// </summary>
        private ulong? _nItemInsID;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong nItemInsID
        {
            get { return _nItemInsID ?? default(ulong); }
            set { _nItemInsID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemInsIDSpecified
        {
            get { return _nItemInsID != null; }
            set
            {
                if (value == (_nItemInsID == null))
                    _nItemInsID = value ? this.nItemInsID : (ulong?)null;
            }
        }

        private bool ShouldSerializenItemInsID()
        {
            return nItemInsIDSpecified;
        }

        private void ResetnItemInsID()
        {
            nItemInsIDSpecified = false;
        }

        /// <summary>
        /// nRank and nLevel below follow the same nullable pattern, using tags 8 and 9
        /// respectively.
        /// </summary>
        private int? _nRank;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRank
        {
            get { return _nRank ?? default(int); }
            set { _nRank = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRankSpecified
        {
            get { return _nRank != null; }
            set
            {
                if (value == (_nRank == null))
                    _nRank = value ? this.nRank : (int?)null;
            }
        }

        private bool ShouldSerializenRank()
        {
            return nRankSpecified;
        }

        private void ResetnRank()
        {
            nRankSpecified = false;
        }

        private int? _nLevel;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel ?? default(int); }
            set { _nLevel = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLevelSpecified
        {
            get { return _nLevel != null; }
            set
            {
                if (value == (_nLevel == null))
                    _nLevel = value ? this.nLevel : (int?)null;
            }
        }

        private bool ShouldSerializenLevel()
        {
            return nLevelSpecified;
        }

        private void ResetnLevel()
        {
            nLevelSpecified = false;
        }

        /// <summary>
        /// Unlike the other members, stItemAttr has no Specified or ShouldSerialize pair, so its
        /// presence is simply whether the reference is non-null.
        /// </summary>
        private AttrInfo _stItemAttr;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"stItemAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrInfo stItemAttr
        {
            get { return _stItemAttr; }
            set { _stItemAttr = value; }
        }
        /// <summary>
        /// This holds wire data with unrecognized tags so that it can be carried along when the
        /// message is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is implemented explicitly for IExtensible. When createIfMissing is false and no
        /// extension data was read, the returned object can be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
