/*
 * Defines protobuf-net message contracts for four request/response pairs, with every request
 * implementing IReq and every response implementing IResp. Each scalar field is stored in a
 * nullable backing value. A field that was never set is left out of the wire form, yet its public
 * getter still returns a default, and the paired Specified property and the ShouldSerialize/Reset
 * methods let protobuf-net and callers test or clear that presence. Every response carries a
 * ZigZag-encoded nErrorCode as field 1, and two of the responses add a repeated groupList. Each
 * class keeps an extension object, so fields it does not declare survive a decode followed by a
 * re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace RALSAVO
{
    /// <summary>
    /// Request with an ExchangeActOpt plus index and id at fields 1 to 3; the contract name, not
    /// the namespace, is the message name protobuf-net uses for this type.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSExchangeReq")]
    public class ACSExchangeReq : global::ProtoBuf.IExtensible, IReq
    {
        /// <summary>
        /// Null means the field was never set or was cleared. Only a non-null value is written, so
        /// an opt explicitly assigned enmExchangeActOpt_Null still goes on the wire, while an
        /// untouched one does not.
        /// </summary>
        private ExchangeActOpt? _opt;
        [ProtoMember(1, IsRequired = false, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ExchangeActOpt opt
        {
            // An unset field reads as enmExchangeActOpt_Null, so this getter alone cannot tell
            // unset from an explicit Null; optSpecified can.
            get { return _opt ?? ExchangeActOpt.enmExchangeActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                // Only a change in presence does anything. Turning it on while absent stores the
                // getter's current default (enmExchangeActOpt_Null here), so that value is then
                // serialized. Turning it off clears the value. Setting it to its current state
                // leaves a stored value untouched.
                bool shouldExist = value;
                bool exists = _opt != null;
                if (shouldExist != exists) _opt = shouldExist ? opt : (ExchangeActOpt?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeopt and Resetopt by name, asks the first whether to
        /// write field 1, and calls the second to clear it; renaming the property without them
        /// loses that presence check.
        /// </summary>
        private bool ShouldSerializeopt() { return optSpecified; } private void Resetopt() { optSpecified = false; }

        /// <summary>
        /// Example: assigning index = 0 makes indexSpecified true and writes a zero for field 2,
        /// while a fresh instance also reads 0 but writes nothing.
        /// </summary>
        private int? _index;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                bool shouldExist = value;
                bool exists = _index != null;
                // Setting indexSpecified to true on an empty field stores 0, since that is what
                // the getter returns for an unset index.
                if (shouldExist != exists) _index = shouldExist ? index : (int?)null;
            }
        }
        private bool ShouldSerializeindex() { return indexSpecified; } private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Same presence pattern as index, at field 3; TwosComplement means a negative id takes the
        /// full ten-byte varint.
        /// </summary>
        private int? _id;
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _id != null;
                if (shouldExist != exists) _id = shouldExist ? id : (int?)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; } private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Holds any wire fields this class does not declare. GetExtensionObject creates it only
        /// when createIfMissing is true and otherwise returns what is cached, so a message with no
        /// unknown fields keeps it null. Those unknown fields are written back out when the message
        /// is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response to ACSExchangeReq carrying an error code, the echoed ExchangeActOpt and a list of
    /// ExchangeActGroup entries. Note that opt is field 2 here but field 1 in the request.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSExchangeResp")]
    public class ACSExchangeResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps small negative numbers to small unsigned ones: -1 becomes 1 and -3 becomes
        /// 5, each fitting one byte. Under TwosComplement any negative int would take ten bytes.
        /// Both ends must use the same format for field 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0; use nErrorCodeSpecified to tell a message that
            // carried 0 from one that omitted the field.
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
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                // Turning presence on while absent stores 0, so a zero error code is then written
                // explicitly.
                if (shouldExist != exists) _nErrorCode = shouldExist ? nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; } private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Field 2 in this response, not 1 as in ACSExchangeReq; copying tags between request and
        /// response classes would misread the wire data.
        /// </summary>
        private ExchangeActOpt? _opt;
        [ProtoMember(2, IsRequired = false, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ExchangeActOpt opt
        {
            get { return _opt ?? ExchangeActOpt.enmExchangeActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _opt != null;
                if (shouldExist != exists) _opt = shouldExist ? opt : (ExchangeActOpt?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; } private void Resetopt() { optSpecified = false; }

        /// <summary>
        /// Readonly with no setter: protobuf-net adds decoded elements to this existing list, so
        /// merging into an instance that already holds groups appends rather than replaces. An
        /// empty list writes nothing for field 3.
        /// </summary>
        private readonly List<ExchangeActGroup> _groupList = new List<ExchangeActGroup>();
        /// <summary>
        /// A repeated field has no IsRequired or ShouldSerialize pair, because its presence is
        /// simply its element count.
        /// </summary>
        [ProtoMember(3, Name = @"groupList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ExchangeActGroup> groupList
        {
            get { return _groupList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same field layout as ACSExchangeReq (opt, index, id at fields 1 to 3), but opt is a
    /// WishStarActOpt, whose default when unset is enmWishStarActOpt_Null.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSWishStarReq")]
    public class ACSWishStarReq : global::ProtoBuf.IExtensible, IReq
    {
        private WishStarActOpt? _opt;
        [ProtoMember(1, IsRequired = false, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public WishStarActOpt opt
        {
            get { return _opt ?? WishStarActOpt.enmWishStarActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _opt != null;
                // Switching presence on while absent stores enmWishStarActOpt_Null explicitly;
                // switching it off drops the value so field 1 is omitted.
                if (shouldExist != exists) _opt = shouldExist ? opt : (WishStarActOpt?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; } private void Resetopt() { optSpecified = false; }

        private int? _index;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
            // True only when index was assigned or decoded; a read of 0 alone does not show
            // whether index was sent.
            get { return _index != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _index != null;
                if (shouldExist != exists) _index = shouldExist ? index : (int?)null;
            }
        }
        private bool ShouldSerializeindex() { return indexSpecified; } private void Resetindex() { indexSpecified = false; }

        private int? _id;
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // Unset id reads 0 and is not written; assigning any value, 0 included, marks it
            // present for field 3.
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _id != null;
                if (shouldExist != exists) _id = shouldExist ? id : (int?)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; } private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Keeps undeclared wire fields so a decoded and re-encoded request does not lose them; it
        /// is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response to ACSWishStarReq with the same shape as ACSExchangeResp: a ZigZag error code at
    /// field 1, the WishStarActOpt at field 2 and a repeated WishStarActGroup list at field 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSWishStarResp")]
    public class ACSWishStarResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag again: an error code of -2 is written as 3 in one byte, not ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                if (shouldExist != exists) _nErrorCode = shouldExist ? nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; } private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private WishStarActOpt? _opt;
        [ProtoMember(2, IsRequired = false, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public WishStarActOpt opt
        {
            // Unset opt reads enmWishStarActOpt_Null; only optSpecified shows whether the response
            // actually carried it.
            get { return _opt ?? WishStarActOpt.enmWishStarActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _opt != null;
                if (shouldExist != exists) _opt = shouldExist ? opt : (WishStarActOpt?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; } private void Resetopt() { optSpecified = false; }

        /// <summary>
        /// Readonly and setter-less, so decoding fills this same list instance; callers add or
        /// clear elements on it rather than assigning a new list.
        /// </summary>
        private readonly List<WishStarActGroup> _groupList = new List<WishStarActGroup>();
        [ProtoMember(3, Name = @"groupList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<WishStarActGroup> groupList
        {
            get { return _groupList; }
        }

        /// <summary>
        /// Extension storage for undeclared fields, lazily created through createIfMissing and
        /// carried through re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a FacebookInviteFriendActOpt at field 1 and two ints, friendCount at 2 and
    /// prizeID at 3, each independently present or absent.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSFackbookInviteFriendReq")]
    public class ACSFackbookInviteFriendReq : global::ProtoBuf.IExtensible, IReq
    {
        private FacebookInviteFriendActOpt? _opt;
        [ProtoMember(1, IsRequired = false, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FacebookInviteFriendActOpt opt
        {
            get { return _opt ?? FacebookInviteFriendActOpt.enmFacebookInviteFriendActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _opt != null;
                if (shouldExist != exists) _opt = shouldExist ? opt : (FacebookInviteFriendActOpt?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; } private void Resetopt() { optSpecified = false; }

        /// <summary>
        /// Example: a fresh request reads friendCount as 0 and omits field 2; assigning 0 makes
        /// friendCountSpecified true and writes the zero.
        /// </summary>
        private int? _friendCount;
        [ProtoMember(2, IsRequired = false, Name = @"friendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendCount
        {
            get { return _friendCount ?? default(int); }
            set { _friendCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendCountSpecified
        {
            get { return _friendCount != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _friendCount != null;
                // Only a presence change acts: true while absent stores 0, false clears the stored
                // count.
                if (shouldExist != exists) _friendCount = shouldExist ? friendCount : (int?)null;
            }
        }
        private bool ShouldSerializefriendCount() { return friendCountSpecified; } private void ResetfriendCount() { friendCountSpecified = false; }

        /// <summary>
        /// Same pattern at field 3; an unset prizeID and an explicit 0 both read 0 and differ only
        /// in prizeIDSpecified.
        /// </summary>
        private int? _prizeID;
        [ProtoMember(3, IsRequired = false, Name = @"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int prizeID
        {
            get { return _prizeID ?? default(int); }
            set { _prizeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prizeIDSpecified
        {
            get { return _prizeID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _prizeID != null;
                if (shouldExist != exists) _prizeID = shouldExist ? prizeID : (int?)null;
            }
        }
        private bool ShouldSerializeprizeID() { return prizeIDSpecified; } private void ResetprizeID() { prizeIDSpecified = false; }

        /// <summary>
        /// Holds any undeclared fields found when decoding, created on demand and written back when
        /// the message is serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response to the invite request holding only a ZigZag error code at field 1 and the echoed
    /// opt at field 2. Unlike the other two responses, it has no group list.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSFackbookInviteFriendResp")]
    public class ACSFackbookInviteFriendResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                if (shouldExist != exists) _nErrorCode = shouldExist ? nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; } private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private FacebookInviteFriendActOpt? _opt;
        [ProtoMember(2, IsRequired = false, Name = @"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FacebookInviteFriendActOpt opt
        {
            // Reads enmFacebookInviteFriendActOpt_Null when field 2 was absent.
            get { return _opt ?? FacebookInviteFriendActOpt.enmFacebookInviteFriendActOpt_Null; }
            set { _opt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optSpecified
        {
            get { return _opt != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _opt != null;
                // Turning presence on while absent stores enmFacebookInviteFriendActOpt_Null, so
                // that value is then sent explicitly.
                if (shouldExist != exists) _opt = shouldExist ? opt : (FacebookInviteFriendActOpt?)null;
            }
        }
        private bool ShouldSerializeopt() { return optSpecified; } private void Resetopt() { optSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single 64-bit roleID at field 1.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSGetPlayerCardStateReq")]
    public class ACSGetPlayerCardStateReq : global::ProtoBuf.IExtensible, IReq
    {
        /// <summary>
        /// Stored as long?, so the whole 64-bit range is kept. TwosComplement writes a non-negative
        /// id as a varint of up to ten bytes, and any negative one as ten bytes.
        /// </summary>
        private long? _roleID;
        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // An unset roleID reads 0L and is omitted from the wire; roleIDSpecified separates
            // that from an explicit 0.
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
                bool shouldExist = value;
                bool exists = _roleID != null;
                // True while absent stores 0L; false clears the field so it is not written.
                if (shouldExist != exists) _roleID = shouldExist ? roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; } private void ResetroleID() { roleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response to ACSGetPlayerCardStateReq carrying a ZigZag error code and two independent int
    /// values at fields 2 and 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ACSGetPlayerCardStateResp")]
    public class ACSGetPlayerCardStateResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                if (shouldExist != exists) _nErrorCode = shouldExist ? nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; } private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Each of the two values below tracks its own presence: a response may carry one, both or
        /// neither, and an absent value reads as 0.
        /// </summary>
        private int? _monthCardValidityTime;
        [ProtoMember(2, IsRequired = false, Name = @"monthCardValidityTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int monthCardValidityTime
        {
            get { return _monthCardValidityTime ?? default(int); }
            set { _monthCardValidityTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool monthCardValidityTimeSpecified
        {
            // Distinguishes an explicit 0 from a missing field, which the getter cannot do on its
            // own.
            get { return _monthCardValidityTime != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _monthCardValidityTime != null;
                if (shouldExist != exists) _monthCardValidityTime = shouldExist ? monthCardValidityTime : (int?)null;
            }
        }
        private bool ShouldSerializemonthCardValidityTime() { return monthCardValidityTimeSpecified; } private void ResetmonthCardValidityTime() { monthCardValidityTimeSpecified = false; }

        /// <summary>
        /// Field 3, encoded TwosComplement like field 2; a negative value would take ten bytes on
        /// the wire.
        /// </summary>
        private int? _ultimateCardValidityTime;
        [ProtoMember(3, IsRequired = false, Name = @"ultimateCardValidityTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ultimateCardValidityTime
        {
            get { return _ultimateCardValidityTime ?? default(int); }
            set { _ultimateCardValidityTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ultimateCardValidityTimeSpecified
        {
            get { return _ultimateCardValidityTime != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _ultimateCardValidityTime != null;
                // Turning presence on while absent stores 0; turning it off drops the value so
                // field 3 is omitted.
                if (shouldExist != exists) _ultimateCardValidityTime = shouldExist ? ultimateCardValidityTime : (int?)null;
            }
        }
        private bool ShouldSerializeultimateCardValidityTime() { return ultimateCardValidityTimeSpecified; } private void ResetultimateCardValidityTime() { ultimateCardValidityTimeSpecified = false; }

        /// <summary>
        /// Extension storage for undeclared fields. It is created only when asked with
        /// createIfMissing, and its contents are re-emitted on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
