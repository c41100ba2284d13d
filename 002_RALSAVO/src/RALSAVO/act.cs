/*
 * Declares protobuf-net message contracts: classes marked IReq, IResp or INoti whose members map
 * to numbered protobuf fields. Each optional scalar sits in a nullable backing field, so a value
 * that was never set is kept apart from zero. A Specified property and ShouldSerialize/Reset
 * methods expose that state to the serializer and the component model. Repeated fields are
 * getter-only lists created at construction, so a deserializer fills them by appending. Every
 * class keeps an extension object, so fields the contract does not declare are kept on read and
 * written back on send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Members are declared out of tag order (1, 4, 5, 2, 3, 6, 7, 8). The tag number, not the
    /// position in the class, identifies each field on the wire, so renumbering a member breaks
    /// compatibility with the peer.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSVoteStarsResp")]
    public class ACSVoteStarsResp : IExtensible, IResp
    {
        /// <summary>
        /// Null means the error code was never set or never received. The getter then reports 0, so
        /// a caller that must tell "absent" from "0" has to read nErrorCodeSpecified.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes short: -1 encodes as 1 in a single byte, whereas a
        /// two's-complement varint would spend ten bytes on it.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        /// <summary>
        /// Hidden from XML serialization and property grids. It is a view over the nullable field,
        /// not data of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Acts only when the request changes state. Setting true on an unset field stores
                // the getter's default, 0, so a zero is then written explicitly. Setting false on
                // a set field clears it to null. Setting true when already set, or false when
                // already unset, does nothing and keeps the stored value.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention to decide whether to write tag 1. Unset
        /// values are skipped rather than sent as 0.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Called by convention to return the field to unset. It goes through the Specified setter,
        /// so the stored value becomes null.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Readonly and never null. With no setter, deserialization adds decoded elements to this
        /// same instance, and an empty list writes nothing on the wire.
        /// </summary>
        private readonly List<VoteActInfo> _actInfos = new List<VoteActInfo>();

        [ProtoMember(4, Name = @"actInfos", DataFormat = DataFormat.Default)]
        public List<VoteActInfo> actInfos
        {
            get { return _actInfos; }
        }

        private readonly List<VotePlayerProfile> _playerProfile = new List<VotePlayerProfile>();
        [ProtoMember(5, Name = @"playerProfile", DataFormat = DataFormat.Default)]
        public List<VotePlayerProfile> playerProfile
        {
            get { return _playerProfile; }
        }

        private int? _index;
        /// <summary>
        /// Unlike nErrorCode, index uses a plain two's-complement varint, so a negative index costs
        /// ten bytes. Changing DataFormat alters the wire bytes and must match the peer.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
            get { return _index != null; }
            set
            {
                if (value == (_index == null))
                    _index = value ? this.index : (int?)null;
            }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private VoteActOpt? _opt;
        [ProtoMember(3, IsRequired = false, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public VoteActOpt opt
        {
            // When opt is unset, the getter yields enmVoteActOpt_Null. Setting optSpecified to
            // true on an unset field then stores that same member.
            get { return _opt ?? VoteActOpt.enmVoteActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                if (value == (_opt == null))
                    _opt = value ? this.opt : (VoteActOpt?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; }
        private void Resetopt() { optSpecified = false; }

        /// <summary>
        /// Follows the same nullable pattern as index: likes reads as 0 when absent, and
        /// likesSpecified tells the two cases apart.
        /// </summary>
        private int? _likes;
        [ProtoMember(6, IsRequired = false, Name = @"likes", DataFormat = DataFormat.TwosComplement)]
        public int likes
        {
            get { return _likes ?? default(int); }
            set { _likes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool likesSpecified
        {
            get { return _likes != null; }
            set
            {
                if (value == (_likes == null))
                    _likes = value ? this.likes : (int?)null;
            }
        }
        private bool ShouldSerializelikes() { return likesSpecified; }
        private void Resetlikes() { likesSpecified = false; }

        /// <summary>
        /// Repeated field 7. Entries are written in list order, and a received message's entries
        /// are appended in the order they arrive.
        /// </summary>
        private readonly List<VoteRankPrize> _rankPrize = new List<VoteRankPrize>();
        [ProtoMember(7, Name = @"rankPrize", DataFormat = DataFormat.Default)]
        public List<VoteRankPrize> rankPrize
        {
            get { return _rankPrize; }
        }

        /// <summary>
        /// Field 8 uses ItemBase, the same element type as prizeList in ACSClickScreenResp.
        /// </summary>
        private readonly List<ItemBase> _voteUseItem = new List<ItemBase>();
        [ProtoMember(8, Name = @"voteUseItem", DataFormat = DataFormat.Default)]
        public List<ItemBase> voteUseItem
        {
            get { return _voteUseItem; }
        }

        /// <summary>
        /// Holds unknown fields captured during deserialization. It stays null until
        /// Extensible.GetExtensionObject creates it when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the extension store is reachable only through
        /// IExtensible and not as a public member.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with no declared fields. It serializes to an empty body apart from any extension
    /// data it carries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSClickScreenReq")]
    public class ACSClickScreenReq : IExtensible, IReq
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSClickScreenResp")]
    public class ACSClickScreenResp : IExtensible, IResp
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
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Read-only list filled by deserialization; prizes arrive as field 2 after the error code.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();
        [ProtoMember(2, Name = @"prizeList", DataFormat = DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying only an optional role identifier. If roleID is left unset, nothing is
    /// written and a reader sees 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSAchievementInfoReq")]
    public class ACSAchievementInfoReq : IExtensible, IReq
    {

        /// <summary>
        /// A long with two's-complement varint encoding: non-negative IDs take one to ten bytes
        /// depending on size, and negative ones always take ten.
        /// </summary>
        private long? _roleID;
        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response that carries roleID at tag 2 next to the error code, and a list of achievement
    /// entries at tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSAchievementInfoResp")]
    public class ACSAchievementInfoResp : IExtensible, IResp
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
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _roleID;
        [ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private readonly List<AchievementInfo> _infos = new List<AchievementInfo>();
        [ProtoMember(3, Name = @"infos", DataFormat = DataFormat.Default)]
        public List<AchievementInfo> infos
        {
            get { return _infos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSAchievementInfoNoti")]
    public class ACSAchievementInfoNoti : IExtensible, INoti
    {
        /// <summary>
        /// Tag 1 here, whereas the same-named list in ACSAchievementInfoResp is tag 3. The member
        /// name does not carry across messages, only the number does.
        /// </summary>
        private readonly List<AchievementInfo> _infos = new List<AchievementInfo>();
        [ProtoMember(1, Name = @"infos", DataFormat = DataFormat.Default)]
        public List<AchievementInfo> infos
        {
            get { return _infos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ACSAchievementPrizeReq")]
    public class ACSAchievementPrizeReq : IExtensible, IReq
    {
        /// <summary>
        /// Optional int field that reads as 0 when unset. To put an explicit 0 on the wire, assign
        /// type or set typeSpecified to true.
        /// </summary>
        private int? _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.type : (int?)null;
            }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike ACSAchievementInfoResp, this response carries a single AchievementInfo under infos
    /// rather than a list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSAchievementPrizeResp")]
    public class ACSAchievementPrizeResp : IExtensible, IResp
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
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// A reference-typed member needs no Specified flag, because null itself means absent.
        /// </summary>
        private AchievementInfo _infos;
        /// <summary>
        /// DefaultValue(null) marks null as the default, and protobuf-net does not write a null
        /// member. An unset infos therefore sends only the error code.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"infos", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public AchievementInfo infos
        {
            get { return _infos; }
            set { _infos = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Same extension pattern as every class here: unknown fields round-trip through this
        /// object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
