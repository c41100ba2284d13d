/*
 * Defines protobuf-net message contracts for social data: a friend's horoscope match entry, an
 * invited account ID, marriage certificates with a per-player summary that nests them, and a
 * recommended-role card. Each optional scalar is kept in a nullable backing field, so null means
 * "absent on the wire" and not the type's default. Each optional field gets four members that
 * share that one field: a property that reads or writes the value, a Specified flag, a
 * ShouldSerialize hook that protobuf-net checks before writing, and a Reset hook that clears the
 * value. Repeated fields are read-only lists that are filled in place.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace RALSAVO
{
    #region Messages


    /// <summary>
    /// Wire message for one friend in a horoscope match result, carrying seven optional fields with
    /// tags 1 to 7; the tag numbers, not the property names, decide compatibility with the peer, so
    /// changing a tag breaks existing encoded data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HoroscopeMathcFriendInfo")]
    public class HoroscopeMathcFriendInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// All backing fields start null, meaning not present; _friendID, _gender and
        /// _horoscopeType are null by default even without an explicit initializer.
        /// </summary>
        private long? _friendID;
        private string _friendName = null;
        private uint? _address = null;
        private Gender? _gender;
        private HoroscopeType? _horoscopeType;
        private int? _horoscopeValue = null;
        private string _horoscopeDesc = null;

        /// <summary>
        /// Explicit empty constructor; protobuf-net needs a parameterless constructor to create
        /// instances while deserializing.
        /// </summary>
        public HoroscopeMathcFriendInfo() { }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative long takes ten bytes on the wire,
        /// while small positive IDs stay short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            // Reading an absent ID gives 0, so a caller can't tell "sent as 0" from "not sent"
            // without checking friendIDSpecified.
            get { return _friendID ?? default(long); }
            // Any assignment, including 0, stores a non-null value and so marks the field present;
            // only friendIDSpecified = false or ResetfriendID makes it absent again.
            set { _friendID = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of XML output, and Browsable(false) hides it from
        /// property grids; it only reports and toggles whether _friendID is set.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            // True exactly when a value was assigned or read from the wire.
            get { return _friendID != null; }
            set
            {
                // The condition is true only when the request changes state. Trace: with _friendID
                // null, setting true gives true == true, so it stores this.friendID, which is 0.
                // With _friendID 5, setting false gives false == false, so it stores null. Setting
                // true while 5 is a no-op and keeps 5.
                if (value == (_friendID == null))
                    _friendID = value ? this.friendID : (long?)null;
            }
        }

        /// <summary>
        /// protobuf-net calls this before writing tag 1 and skips the field when it returns false,
        /// so an unset ID costs no bytes.
        /// </summary>
        private bool ShouldSerializefriendID()
        {
            return friendIDSpecified;
        }

        /// <summary>
        /// Reset hook: clears the value back to absent through the Specified setter instead of
        /// writing 0.
        /// </summary>
        private void ResetfriendID()
        {
            friendIDSpecified = false;
        }

        /// <summary>
        /// Strings use DataFormat.Default, which for protobuf is length-prefixed UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string friendName
        {
            // Callers never get null from the getter; an absent name reads as an empty string.
            get { return _friendName ?? string.Empty; }
            // Unlike the value-type setters, assigning null here clears the field, so
            // friendNameSpecified turns false; an empty string still counts as present and is
            // written.
            set { _friendName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendNameSpecified
        {
            get { return _friendName != null; }
            set
            {
                // Turning the flag on from absent stores string.Empty, because this.friendName
                // reads as empty while the backing field is null.
                if (value == (_friendName == null))
                    _friendName = value ? this.friendName : (string)null;
            }
        }

        private bool ShouldSerializefriendName()
        {
            return friendNameSpecified;
        }

        private void ResetfriendName()
        {
            friendNameSpecified = false;
        }

        /// <summary>
        /// An unsigned varint field; the uint? field lets 0 be sent explicitly when
        /// addressSpecified is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint address
        {
            get { return _address ?? default(uint); }
            set { _address = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addressSpecified
        {
            get { return _address != null; }
            set
            {
                // Same toggle rule as friendIDSpecified; enabling from absent stores 0.
                if (value == (_address == null))
                    _address = value ? this.address : (uint?)null;
            }
        }

        private bool ShouldSerializeaddress()
        {
            return addressSpecified;
        }

        private void Resetaddress()
        {
            addressSpecified = false;
        }

        /// <summary>
        /// Enum sent as its integer value in a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // Absent reads as Gender.enmGender_Unknown instead of the enum's zero value; the wire
            // still carries nothing unless genderSpecified is true.
            get { return _gender ?? Gender.enmGender_Unknown; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set
            {
                // Enabling from absent stores enmGender_Unknown, since that is what this.gender
                // returns while _gender is null.
                if (value == (_gender == null))
                    _gender = value ? this.gender : (Gender?)null;
            }
        }

        private bool ShouldSerializegender()
        {
            return genderSpecified;
        }

        private void Resetgender()
        {
            genderSpecified = false;
        }

        /// <summary>
        /// Same pattern as gender, with HoroscopeType.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"horoscopeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public HoroscopeType horoscopeType
        {
            // An unset horoscope reads as enmHoroscopeType_Aquarius, so a missing value looks like
            // a real sign; check horoscopeTypeSpecified when the difference matters.
            get { return _horoscopeType ?? HoroscopeType.enmHoroscopeType_Aquarius; }
            set { _horoscopeType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool horoscopeTypeSpecified
        {
            get { return _horoscopeType != null; }
            set
            {
                if (value == (_horoscopeType == null))
                    _horoscopeType = value ? this.horoscopeType : (HoroscopeType?)null;
            }
        }

        private bool ShouldSerializehoroscopeType()
        {
            return horoscopeTypeSpecified;
        }

        private void ResethoroscopeType()
        {
            horoscopeTypeSpecified = false;
        }

        /// <summary>
        /// Signed int as a plain varint: negative values are sign-extended to ten bytes, not
        /// zigzag-encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"horoscopeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int horoscopeValue
        {
            // Absent reads as 0, the same as an explicit 0.
            get { return _horoscopeValue ?? default(int); }
            set { _horoscopeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool horoscopeValueSpecified
        {
            get { return _horoscopeValue != null; }
            set
            {
                if (value == (_horoscopeValue == null))
                    _horoscopeValue = value ? this.horoscopeValue : (int?)null;
            }
        }

        private bool ShouldSerializehoroscopeValue()
        {
            return horoscopeValueSpecified;
        }

        private void ResethoroscopeValue()
        {
            horoscopeValueSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"horoscopeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string horoscopeDesc
        {
            // Absent description reads as an empty string.
            get { return _horoscopeDesc ?? string.Empty; }
            set { _horoscopeDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool horoscopeDescSpecified
        {
            get { return _horoscopeDesc != null; }
            set
            {
                // Enabling from absent stores string.Empty; disabling stores null so tag 7 is
                // skipped.
                if (value == (_horoscopeDesc == null))
                    _horoscopeDesc = value ? this.horoscopeDesc : (string)null;
            }
        }

        private bool ShouldSerializehoroscopeDesc()
        {
            return horoscopeDescSpecified;
        }

        private void ResethoroscopeDesc()
        {
            horoscopeDescSpecified = false;
        }

        /// <summary>
        /// Holds fields with tags this class doesn't declare, so data from a peer with extra fields
        /// survives a read and re-write; it stays null until protobuf-net asks for it with
        /// createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation; Extensible.GetExtensionObject creates the store
        /// lazily through the ref field only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wire message with a single optional string tag 1, the account ID of an invited friend.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InviteAccountIDInfo")]
    public class InviteAccountIDInfo : global::ProtoBuf.IExtensible
    {

        private string _friendAccountID = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string friendAccountID
        {
            // Absent reads as empty string; check friendAccountIDSpecified to tell it apart from
            // an explicitly sent empty ID.
            get { return _friendAccountID ?? string.Empty; }
            set { _friendAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendAccountIDSpecified
        {
            get { return _friendAccountID != null; }
            set
            {
                // Same toggle rule as the other string fields: true from absent stores "", false
                // stores null.
                if (value == (_friendAccountID == null))
                    _friendAccountID = value ? this.friendAccountID : (string)null;
            }
        }

        private bool ShouldSerializefriendAccountID()
        {
            // When false, tag 1 is not written and the encoded message is empty apart from any
            // extension data.
            return friendAccountIDSpecified;
        }

        private void ResetfriendAccountID()
        {
            friendAccountIDSpecified = false;
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy unknown-field store as in the other messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wire message for one marriage record; optional scalars use tags 1 to 5 and the repeated item
    /// list uses tag 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MarriageCertificate")]
    public class MarriageCertificate : global::ProtoBuf.IExtensible
    {

        private int? _marrigeIntdex = null;
        private uint? _marrigeTime = null;
        private uint? _divorceTime = null;
        private string _nickname = null;
        private string _loveDeclaration = null;
        /// <summary>
        /// The list is created once and never replaced; readonly plus a get-only property means
        /// callers and the deserializer add to this instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _item = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// The property name is used as written; its Name string in the contract matches it, so the
        /// wire name stays identical.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"marrigeIntdex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int marrigeIntdex
        {
            // Absent reads as 0.
            get { return _marrigeIntdex ?? default(int); }
            set { _marrigeIntdex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool marrigeIntdexSpecified
        {
            get { return _marrigeIntdex != null; }
            set
            {
                if (value == (_marrigeIntdex == null))
                    _marrigeIntdex = value ? this.marrigeIntdex : (int?)null;
            }
        }

        private bool ShouldSerializemarrigeIntdex()
        {
            return marrigeIntdexSpecified;
        }

        private void ResetmarrigeIntdex()
        {
            marrigeIntdexSpecified = false;
        }

        /// <summary>
        /// Unsigned varint; absent reads as 0, which the class does not tell apart from a real 0
        /// except through marrigeTimeSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"marrigeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint marrigeTime
        {
            get { return _marrigeTime ?? default(uint); }
            set { _marrigeTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool marrigeTimeSpecified
        {
            get { return _marrigeTime != null; }
            set
            {
                // Enabling from absent stores 0; disabling drops tag 2 from the output.
                if (value == (_marrigeTime == null))
                    _marrigeTime = value ? this.marrigeTime : (uint?)null;
            }
        }

        private bool ShouldSerializemarrigeTime()
        {
            return marrigeTimeSpecified;
        }

        private void ResetmarrigeTime()
        {
            marrigeTimeSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"divorceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint divorceTime
        {
            // Absent reads as 0; divorceTimeSpecified tells whether a value was actually set or
            // received.
            get { return _divorceTime ?? default(uint); }
            set { _divorceTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool divorceTimeSpecified
        {
            get { return _divorceTime != null; }
            set
            {
                // Same toggle rule: true from absent stores 0, false stores null.
                if (value == (_divorceTime == null))
                    _divorceTime = value ? this.divorceTime : (uint?)null;
            }
        }

        private bool ShouldSerializedivorceTime()
        {
            return divorceTimeSpecified;
        }

        private void ResetdivorceTime()
        {
            divorceTimeSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nickname
        {
            // Absent nickname reads as empty string.
            get { return _nickname ?? string.Empty; }
            set { _nickname = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nicknameSpecified
        {
            get { return _nickname != null; }
            set
            {
                // Enabling from absent stores ""; assigning null through the nickname setter also
                // clears it.
                if (value == (_nickname == null))
                    _nickname = value ? this.nickname : (string)null;
            }
        }

        private bool ShouldSerializenickname()
        {
            return nicknameSpecified;
        }

        private void Resetnickname()
        {
            nicknameSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"loveDeclaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loveDeclaration
        {
            // Absent text reads as an empty string; any non-null value, even "", is written under
            // tag 5.
            get { return _loveDeclaration ?? string.Empty; }
            set { _loveDeclaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loveDeclarationSpecified
        {
            get { return _loveDeclaration != null; }
            set
            {
                // Toggle follows the string rule: enabling stores "", disabling stores null.
                if (value == (_loveDeclaration == null))
                    _loveDeclaration = value ? this.loveDeclaration : (string)null;
            }
        }

        private bool ShouldSerializeloveDeclaration()
        {
            return loveDeclarationSpecified;
        }

        private void ResetloveDeclaration()
        {
            loveDeclarationSpecified = false;
        }

        /// <summary>
        /// Repeated uint field without IsPacked, so each element is written as its own tag-7
        /// varint; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> item
        {
            // Get-only: callers change contents with Add, Clear and so on, and a deserialize into
            // an existing instance appends to what is already there.
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wire message summarising one lover's details and marriage history, embedding zero or more
    /// MarriageCertificate messages under tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MarriageCertificateInfo")]
    public class MarriageCertificateInfo : global::ProtoBuf.IExtensible
    {

        private long? _loverID;
        private Gender? _loverGender;
        private int? _loverLevel = null;
        private string _loverName = null;
        /// <summary>
        /// marriageCount is stored separately; nothing in this class keeps it equal to
        /// marriageCertificate.Count.
        /// </summary>
        private uint? _marriageCount;
        /// <summary>
        /// Fixed list instance for the nested certificates, filled in place during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MarriageCertificate> _marriageCertificate = new global::System.Collections.Generic.List<MarriageCertificate>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            // Absent reads as 0.
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get { return _loverID != null; }
            set
            {
                // Enabling from absent stores 0; disabling stores null and omits tag 1.
                if (value == (_loverID == null))
                    _loverID = value ? this.loverID : (long?)null;
            }
        }

        private bool ShouldSerializeloverID()
        {
            return loverIDSpecified;
        }

        private void ResetloverID()
        {
            loverIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loverGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender loverGender
        {
            // Absent reads as enmGender_Unknown, matching the gender fields in the other messages.
            get { return _loverGender ?? Gender.enmGender_Unknown; }
            set { _loverGender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverGenderSpecified
        {
            get { return _loverGender != null; }
            set
            {
                // Enabling from absent stores enmGender_Unknown.
                if (value == (_loverGender == null))
                    _loverGender = value ? this.loverGender : (Gender?)null;
            }
        }

        private bool ShouldSerializeloverGender()
        {
            return loverGenderSpecified;
        }

        private void ResetloverGender()
        {
            loverGenderSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"loverLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loverLevel
        {
            // Signed varint; absent reads as 0.
            get { return _loverLevel ?? default(int); }
            set { _loverLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverLevelSpecified
        {
            get { return _loverLevel != null; }
            set
            {
                if (value == (_loverLevel == null))
                    _loverLevel = value ? this.loverLevel : (int?)null;
            }
        }

        private bool ShouldSerializeloverLevel()
        {
            return loverLevelSpecified;
        }

        private void ResetloverLevel()
        {
            loverLevelSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"loverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loverName
        {
            // Absent name reads as an empty string.
            get { return _loverName ?? string.Empty; }
            set { _loverName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverNameSpecified
        {
            get { return _loverName != null; }
            set
            {
                // Enabling from absent stores "", disabling stores null.
                if (value == (_loverName == null))
                    _loverName = value ? this.loverName : (string)null;
            }
        }

        private bool ShouldSerializeloverName()
        {
            return loverNameSpecified;
        }

        private void ResetloverName()
        {
            loverNameSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"marriageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint marriageCount
        {
            // Absent reads as 0.
            get { return _marriageCount ?? default(uint); }
            set { _marriageCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool marriageCountSpecified
        {
            get { return _marriageCount != null; }
            set
            {
                // Same toggle rule; enabling from absent stores 0.
                if (value == (_marriageCount == null))
                    _marriageCount = value ? this.marriageCount : (uint?)null;
            }
        }

        private bool ShouldSerializemarriageCount()
        {
            return marriageCountSpecified;
        }

        private void ResetmarriageCount()
        {
            marriageCountSpecified = false;
        }

        /// <summary>
        /// Each MarriageCertificate is written as a length-delimited sub-message under tag 6, in
        /// list order; a null entry can't be encoded as a message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"marriageCertificate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MarriageCertificate> marriageCertificate
        {
            // Get-only; callers add certificates to this list.
            get { return _marriageCertificate; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy unknown-field store as the other messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wire message for a recommended role: IDs, name, gender, level and portrait choice, all
    /// optional under tags 1 to 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RecommendInfo")]
    public class RecommendInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// roleID is a long while accountID is a string; they are separate fields with their own
        /// presence flags.
        /// </summary>
        private long? _roleID;
        private string _roleName = null;
        private string _accountID = null;
        private Gender? _gender;
        private int? _level = null;
        private PicType? _picType;
        private int? _rolePicID = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // Absent reads as 0.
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
                // Enabling from absent stores 0; disabling stores null.
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)null;
            }
        }

        private bool ShouldSerializeroleID()
        {
            return roleIDSpecified;
        }

        private void ResetroleID()
        {
            roleIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            // Absent reads as an empty string.
            get { return _roleName ?? string.Empty; }
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            set
            {
                // Enabling from absent stores "", disabling stores null.
                if (value == (_roleName == null))
                    _roleName = value ? this.roleName : (string)null;
            }
        }

        private bool ShouldSerializeroleName()
        {
            return roleNameSpecified;
        }

        private void ResetroleName()
        {
            roleNameSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"accountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountID
        {
            // Absent reads as empty string; an empty ID that was set is still written under tag 3.
            get { return _accountID ?? string.Empty; }
            set { _accountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool accountIDSpecified
        {
            get { return _accountID != null; }
            set
            {
                // Enabling from absent stores "".
                if (value == (_accountID == null))
                    _accountID = value ? this.accountID : (string)null;
            }
        }

        private bool ShouldSerializeaccountID()
        {
            return accountIDSpecified;
        }

        private void ResetaccountID()
        {
            accountIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // Absent reads as enmGender_Unknown.
            get { return _gender ?? Gender.enmGender_Unknown; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set
            {
                // Enabling from absent stores enmGender_Unknown.
                if (value == (_gender == null))
                    _gender = value ? this.gender : (Gender?)null;
            }
        }

        private bool ShouldSerializegender()
        {
            return genderSpecified;
        }

        private void Resetgender()
        {
            genderSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            // Absent reads as 0.
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set
            {
                // Enabling from absent stores 0.
                if (value == (_level == null))
                    _level = value ? this.level : (int?)null;
            }
        }

        private bool ShouldSerializelevel()
        {
            return levelSpecified;
        }

        private void Resetlevel()
        {
            levelSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"picType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PicType picType
        {
            // Absent reads as enmPicType_HeadGame, so code that reads picType without checking
            // picTypeSpecified treats a missing value as that type.
            get { return _picType ?? PicType.enmPicType_HeadGame; }
            set { _picType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool picTypeSpecified
        {
            get { return _picType != null; }
            set
            {
                // Enabling from absent stores enmPicType_HeadGame.
                if (value == (_picType == null))
                    _picType = value ? this.picType : (PicType?)null;
            }
        }

        private bool ShouldSerializepicType()
        {
            return picTypeSpecified;
        }

        private void ResetpicType()
        {
            picTypeSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rolePicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rolePicID
        {
            // Absent reads as 0, the same as an explicit 0.
            get { return _rolePicID ?? default(int); }
            set { _rolePicID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rolePicIDSpecified
        {
            get { return _rolePicID != null; }
            set
            {
                // Enabling from absent stores 0; disabling stores null so tag 7 is skipped.
                if (value == (_rolePicID == null))
                    _rolePicID = value ? this.rolePicID : (int?)null;
            }
        }

        private bool ShouldSerializerolePicID()
        {
            return rolePicIDSpecified;
        }

        private void ResetrolePicID()
        {
            rolePicIDSpecified = false;
        }

        /// <summary>
        /// Keeps unknown fields from the wire for re-encoding; created only when protobuf-net
        /// requests it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}
