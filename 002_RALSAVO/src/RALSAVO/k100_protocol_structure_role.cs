/*
 * Defines two protobuf-net message contracts for the RALSAVO protocol: FriendInfo, which describes
 * one friend entry with many optional scalar, string and enum fields plus a repeated list of
 * ItemBase gifts, and CouplesSkill, which carries three optional numeric fields. Each optional
 * field follows the same pattern. A nullable backing field records whether the value is present,
 * and the public property returns a default when it is absent. A matching Specified flag exposes
 * or clears that presence. ShouldSerialize and Reset methods let protobuf-net and
 * System.ComponentModel read and clear the same presence state. Both classes implement
 * IExtensible, so unrecognised wire fields are kept for re-serialisation.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace RALSAVO
{
    /// <summary>
    /// Message contract for one friend entry. Fields 1 to 25 and 27 are optional scalars that are
    /// written only when their backing field is non-null. Field 28 is a repeated list. The contract
    /// name "FriendInfo" is the name protobuf-net uses for this type in schemas and diagnostics.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
    public class FriendInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves every backing field null and the gift list empty, so a freshly constructed
        /// instance has no field specified and serialises to no bytes until something is set.
        /// </summary>
        public FriendInfo() {}
        
        /// <summary>
        /// The list is created once per instance and can never be replaced, because it is readonly
        /// and has no setter. Deserialisation and callers therefore add items to this same list,
        /// and arrFriendGift is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _arrFriendGift = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();

        /// <summary>
        /// Null means "not present on the wire". Any non-null value, including 0, counts as present
        /// and is written.
        /// </summary>
        private long? _roleID;
        /// <summary>
        /// Tag 1 is what identifies this field on the wire, so changing the number breaks
        /// compatibility with peers. TwosComplement writes a plain varint, so a negative roleID
        /// costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // An absent value reads as 0, so only roleIDSpecified can tell "absent" apart from an
            // explicit 0.
            get { return _roleID ?? default(long); }
            // Assigning any value, even 0, makes the field present. The only way back to absent is
            // roleIDSpecified = false or ResetroleID.
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            // This flag is derived purely from the nullable backing field. It has no separate
            // storage, so it always stays consistent with the value.
            get { return _roleID != null; }
            set
            {
                // The assignment runs only when the requested state differs from the current one.
                // Setting true on a present field, or false on an absent one, is a no-op that
                // keeps the stored value.
                if(value == (_roleID == null))
                {
                    // Setting true on an absent field stores the getter's default, 0 here, so the
                    // field becomes present with value 0. Setting false drops the stored value.
                    _roleID = value ? this.roleID : (long?)null;
                }
            }
        }
        /// <summary>
        /// protobuf-net finds this private method by its ShouldSerialize-plus-property-name
        /// convention and skips writing tag 1 when it returns false.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        /// <summary>
        /// Found by System.ComponentModel through the Reset-plus-name convention, for example by a
        /// property grid's reset command. It clears presence rather than storing 0.
        /// </summary>
        private void ResetroleID() { roleIDSpecified = false; }

        private long? _friendID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            // Same defaulting as roleID. A message without tag 2 yields friendID 0, so callers
            // that treat 0 as "no friend" cannot tell that apart from an explicit 0 without
            // friendIDSpecified.
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set
            {
                if(value == (_friendID == null))
                {
                    _friendID = value ? this.friendID : (long?)null;
                }
            }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }

        /// <summary>
        /// For strings, null is the absent marker, and an empty string is a present value that is
        /// still written as a zero-length field.
        /// </summary>
        private string _accountID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountID
        {
            // An absent accountID reads as the empty string, so code comparing it to "" sees no
            // difference between absent and present-but-empty.
            get { return _accountID ?? string.Empty; }
            // Unlike the value-type fields, assigning null here clears presence directly, which
            // does the same as accountIDSpecified = false.
            set { _accountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool accountIDSpecified
        {
            get { return _accountID != null; }
            set
            {
                if(value == (_accountID == null))
                {
                    // Setting true on an absent string stores string.Empty. The field then becomes
                    // present and is serialised as an empty string.
                    _accountID = value ? this.accountID : (string)null;
                }
            }
        }
        private bool ShouldSerializeaccountID() { return accountIDSpecified; }
        private void ResetaccountID() { accountIDSpecified = false; }

        private string _friendName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string friendName
        {
            get { return _friendName ?? string.Empty; }
            set { _friendName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendNameSpecified
        {
            get { return _friendName != null; }
            set
            {
                if(value == (_friendName == null))
                {
                    // For example, if _friendName is null and friendNameSpecified is set true,
                    // _friendName becomes "" and tag 4 is written with zero length. Setting the
                    // flag false afterwards returns it to null.
                    _friendName = value ? this.friendName : (string)null;
                }
            }
        }
        private bool ShouldSerializefriendName() { return friendNameSpecified; }
        private void ResetfriendName() { friendNameSpecified = false; }

        /// <summary>
        /// The nullable enum keeps presence separate from the enum's own values, so an absent
        /// gender and an explicit enmGender_Unknown are different states.
        /// </summary>
        private global::RALSAVO.Gender? _gender;
        /// <summary>
        /// With TwosComplement the enum is written as its underlying integer varint, so renumbering
        /// Gender members changes how existing messages decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.Gender gender
        {
            // An absent gender reads as enmGender_Unknown rather than as the enum's numeric zero.
            // Setting genderSpecified = true on an absent field stores exactly that member.
            get { return _gender ?? Gender.enmGender_Unknown; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set
            {
                if(value == (_gender == null))
                {
                    _gender = value ? this.gender : (global::RALSAVO.Gender?)null;
                }
            }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        /// <summary>
        /// level is an int, so its default and the value produced by levelSpecified = true are both
        /// 0.
        /// </summary>
        private int? _level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set
            {
                if(value == (_level == null))
                {
                    // For example, if _level is null, levelSpecified = true makes _level 0.
                    // Setting level = 7 and then levelSpecified = true again keeps 7, because the
                    // guard sees the field is already present.
                    _level = value ? this.level : (int?)null;
                }
            }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// birthday is stored as a raw long. This class does no date conversion, and an absent
        /// value reads as 0.
        /// </summary>
        private long? _birthday;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long birthday
        {
            get { return _birthday ?? default(long); }
            set { _birthday = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool birthdaySpecified
        {
            get { return _birthday != null; }
            set
            {
                if(value == (_birthday == null))
                {
                    _birthday = value ? this.birthday : (long?)null;
                }
            }
        }
        private bool ShouldSerializebirthday() { return birthdaySpecified; }
        private void Resetbirthday() { birthdaySpecified = false; }

        private string _address;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string address
        {
            // An absent address reads as "". Callers that need to know whether the sender supplied
            // an address must check addressSpecified.
            get { return _address ?? string.Empty; }
            set { _address = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool addressSpecified
        {
            get { return _address != null; }
            set
            {
                if(value == (_address == null))
                {
                    _address = value ? this.address : (string)null;
                }
            }
        }
        private bool ShouldSerializeaddress() { return addressSpecified; }
        private void Resetaddress() { addressSpecified = false; }

        /// <summary>
        /// label is a 64-bit integer, written as a varint under tag 9 when present.
        /// </summary>
        private long? _label;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"label", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long label
        {
            get { return _label ?? default(long); }
            set { _label = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool labelSpecified
        {
            get { return _label != null; }
            set
            {
                if(value == (_label == null))
                {
                    _label = value ? this.label : (long?)null;
                }
            }
        }
        private bool ShouldSerializelabel() { return labelSpecified; }
        private void Resetlabel() { labelSpecified = false; }

        /// <summary>
        /// friendType is a plain int rather than an enum, so any integer received on the wire is
        /// accepted without range checking.
        /// </summary>
        private int? _friendType;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendType
        {
            get { return _friendType ?? default(int); }
            set { _friendType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendTypeSpecified
        {
            get { return _friendType != null; }
            set
            {
                if(value == (_friendType == null))
                {
                    _friendType = value ? this.friendType : (int?)null;
                }
            }
        }
        private bool ShouldSerializefriendType() { return friendTypeSpecified; }
        private void ResetfriendType() { friendTypeSpecified = false; }

        private int? _friendIntimacy;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"friendIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendIntimacy
        {
            get { return _friendIntimacy ?? default(int); }
            set { _friendIntimacy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIntimacySpecified
        {
            get { return _friendIntimacy != null; }
            set
            {
                if(value == (_friendIntimacy == null))
                {
                    _friendIntimacy = value ? this.friendIntimacy : (int?)null;
                }
            }
        }
        private bool ShouldSerializefriendIntimacy() { return friendIntimacySpecified; }
        private void ResetfriendIntimacy() { friendIntimacySpecified = false; }

        private int? _intimacyLevel;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"intimacyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int intimacyLevel
        {
            get { return _intimacyLevel ?? default(int); }
            set { _intimacyLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool intimacyLevelSpecified
        {
            get { return _intimacyLevel != null; }
            set
            {
                if(value == (_intimacyLevel == null))
                {
                    _intimacyLevel = value ? this.intimacyLevel : (int?)null;
                }
            }
        }
        private bool ShouldSerializeintimacyLevel() { return intimacyLevelSpecified; }
        private void ResetintimacyLevel() { intimacyLevelSpecified = false; }

        /// <summary>
        /// The wire name matches the property's capitalised spelling, so schema tools that rely on
        /// Name see "IntimacyLevelTitle" exactly as written.
        /// </summary>
        private string _IntimacyLevelTitle;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"IntimacyLevelTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string IntimacyLevelTitle
        {
            // An absent title reads as "", like the other string fields.
            get { return _IntimacyLevelTitle ?? string.Empty; }
            set { _IntimacyLevelTitle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool IntimacyLevelTitleSpecified
        {
            get { return _IntimacyLevelTitle != null; }
            set
            {
                if(value == (_IntimacyLevelTitle == null))
                {
                    _IntimacyLevelTitle = value ? this.IntimacyLevelTitle : (string)null;
                }
            }
        }
        private bool ShouldSerializeIntimacyLevelTitle() { return IntimacyLevelTitleSpecified; }
        private void ResetIntimacyLevelTitle() { IntimacyLevelTitleSpecified = false; }

        private string _friendNickName;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"friendNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string friendNickName
        {
            get { return _friendNickName ?? string.Empty; }
            set { _friendNickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendNickNameSpecified
        {
            get { return _friendNickName != null; }
            set
            {
                if(value == (_friendNickName == null))
                {
                    _friendNickName = value ? this.friendNickName : (string)null;
                }
            }
        }
        private bool ShouldSerializefriendNickName() { return friendNickNameSpecified; }
        private void ResetfriendNickName() { friendNickNameSpecified = false; }

        /// <summary>
        /// groupID follows the same int pattern. A message without tag 15 reads groupID as 0.
        /// </summary>
        private int? _groupID;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int groupID
        {
            get { return _groupID ?? default(int); }
            set { _groupID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool groupIDSpecified
        {
            get { return _groupID != null; }
            set
            {
                if(value == (_groupID == null))
                {
                    _groupID = value ? this.groupID : (int?)null;
                }
            }
        }
        private bool ShouldSerializegroupID() { return groupIDSpecified; }
        private void ResetgroupID() { groupIDSpecified = false; }

        /// <summary>
        /// establishTime and recentInteractionTime are raw longs. No unit or epoch is applied here,
        /// and an absent value reads as 0.
        /// </summary>
        private long? _establishTime;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"establishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long establishTime
        {
            get { return _establishTime ?? default(long); }
            set { _establishTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool establishTimeSpecified
        {
            get { return _establishTime != null; }
            set
            {
                if(value == (_establishTime == null))
                {
                    _establishTime = value ? this.establishTime : (long?)null;
                }
            }
        }
        private bool ShouldSerializeestablishTime() { return establishTimeSpecified; }
        private void ResetestablishTime() { establishTimeSpecified = false; }

        private long? _recentInteractionTime;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"recentInteractionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long recentInteractionTime
        {
            get { return _recentInteractionTime ?? default(long); }
            set { _recentInteractionTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool recentInteractionTimeSpecified
        {
            get { return _recentInteractionTime != null; }
            set
            {
                if(value == (_recentInteractionTime == null))
                {
                    _recentInteractionTime = value ? this.recentInteractionTime : (long?)null;
                }
            }
        }
        private bool ShouldSerializerecentInteractionTime() { return recentInteractionTimeSpecified; }
        private void ResetrecentInteractionTime() { recentInteractionTimeSpecified = false; }

        /// <summary>
        /// rank defaults to 0 when absent, so 0 cannot be used on its own to detect a missing rank.
        /// </summary>
        private int? _rank;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            set
            {
                if(value == (_rank == null))
                {
                    _rank = value ? this.rank : (int?)null;
                }
            }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private int? _socialValue;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"socialValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int socialValue
        {
            get { return _socialValue ?? default(int); }
            set { _socialValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool socialValueSpecified
        {
            get { return _socialValue != null; }
            set
            {
                if(value == (_socialValue == null))
                {
                    _socialValue = value ? this.socialValue : (int?)null;
                }
            }
        }
        private bool ShouldSerializesocialValue() { return socialValueSpecified; }
        private void ResetsocialValue() { socialValueSpecified = false; }

        private int? _socialValueLevel;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"socialValueLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int socialValueLevel
        {
            get { return _socialValueLevel ?? default(int); }
            set { _socialValueLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool socialValueLevelSpecified
        {
            get { return _socialValueLevel != null; }
            set
            {
                if(value == (_socialValueLevel == null))
                {
                    _socialValueLevel = value ? this.socialValueLevel : (int?)null;
                }
            }
        }
        private bool ShouldSerializesocialValueLevel() { return socialValueLevelSpecified; }
        private void ResetsocialValueLevel() { socialValueLevelSpecified = false; }

        private string _socialValueTitle;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"socialValueTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string socialValueTitle
        {
            get { return _socialValueTitle ?? string.Empty; }
            set { _socialValueTitle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool socialValueTitleSpecified
        {
            get { return _socialValueTitle != null; }
            set
            {
                if(value == (_socialValueTitle == null))
                {
                    _socialValueTitle = value ? this.socialValueTitle : (string)null;
                }
            }
        }
        private bool ShouldSerializesocialValueTitle() { return socialValueTitleSpecified; }
        private void ResetsocialValueTitle() { socialValueTitleSpecified = false; }

        /// <summary>
        /// likingValue follows the same int pattern as socialValue, with tag 22 and default 0.
        /// </summary>
        private int? _likingValue;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"likingValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int likingValue
        {
            get { return _likingValue ?? default(int); }
            set { _likingValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool likingValueSpecified
        {
            get { return _likingValue != null; }
            set
            {
                if(value == (_likingValue == null))
                {
                    _likingValue = value ? this.likingValue : (int?)null;
                }
            }
        }
        private bool ShouldSerializelikingValue() { return likingValueSpecified; }
        private void ResetlikingValue() { likingValueSpecified = false; }

        private int? _rolePicID;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"rolePicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rolePicID
        {
            get { return _rolePicID ?? default(int); }
            set { _rolePicID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool rolePicIDSpecified
        {
            get { return _rolePicID != null; }
            set
            {
                if(value == (_rolePicID == null))
                {
                    _rolePicID = value ? this.rolePicID : (int?)null;
                }
            }
        }
        private bool ShouldSerializerolePicID() { return rolePicIDSpecified; }
        private void ResetrolePicID() { rolePicIDSpecified = false; }

        /// <summary>
        /// As with gender, the nullable enum separates "absent" from any explicit PicType member.
        /// </summary>
        private global::RALSAVO.PicType? _picType;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"picType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.PicType picType
        {
            // An absent picType reads as enmPicType_HeadGame. Setting picTypeSpecified = true on
            // an absent field stores that member, which is then written explicitly.
            get { return _picType ?? PicType.enmPicType_HeadGame; }
            set { _picType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool picTypeSpecified
        {
            get { return _picType != null; }
            set
            {
                if(value == (_picType == null))
                {
                    _picType = value ? this.picType : (global::RALSAVO.PicType?)null;
                }
            }
        }
        private bool ShouldSerializepicType() { return picTypeSpecified; }
        private void ResetpicType() { picTypeSpecified = false; }

        /// <summary>
        /// A nullable bool gives three states: absent (null), present false, and present true. The
        /// getter reports both absent and false as false.
        /// </summary>
        private bool? _ifPulledBlack;
        /// <summary>
        /// DataFormat.Default is the usual encoding for a bool, which goes on the wire as a varint
        /// of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ifPulledBlack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ifPulledBlack
        {
            get { return _ifPulledBlack ?? default(bool); }
            set { _ifPulledBlack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ifPulledBlackSpecified
        {
            get { return _ifPulledBlack != null; }
            set
            {
                if(value == (_ifPulledBlack == null))
                {
                    // Setting ifPulledBlackSpecified = true on an absent field stores false, so
                    // tag 25 is then written with value 0.
                    _ifPulledBlack = value ? this.ifPulledBlack : (bool?)null;
                }
            }
        }
        private bool ShouldSerializeifPulledBlack() { return ifPulledBlackSpecified; }
        private void ResetifPulledBlack() { ifPulledBlackSpecified = false; }

        /// <summary>
        /// flower uses tag 27. Tag numbers identify fields on the wire, so the tag, not the
        /// property order in this file, decides compatibility.
        /// </summary>
        private int? _flower;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"flower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flower
        {
            get { return _flower ?? default(int); }
            set { _flower = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool flowerSpecified
        {
            get { return _flower != null; }
            set
            {
                if(value == (_flower == null))
                {
                    _flower = value ? this.flower : (int?)null;
                }
            }
        }
        private bool ShouldSerializeflower() { return flowerSpecified; }
        private void Resetflower() { flowerSpecified = false; }

        /// <summary>
        /// There is no IsRequired or ShouldSerialize for the list. An empty list writes nothing,
        /// and each ItemBase is written as its own tag 28 entry because IsPacked is not set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, Name=@"arrFriendGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> arrFriendGift
        {
            // The getter hands out the live list. Callers add or remove gifts in place, and
            // deserialising into an existing instance appends to whatever it already holds.
            get { return _arrFriendGift; }
        }
        
        /// <summary>
        /// Starts null and is created lazily. It holds any wire fields this contract has no member
        /// for, so they can be written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible. Passing
        /// createIfMissing = false returns null when no unknown fields were ever stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message contract with three optional numeric fields. It has no list and no enum, and it uses
    /// the same nullable-presence pattern as FriendInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CouplesSkill")]
    public class CouplesSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field starts null, so a new instance writes nothing until a value or Specified
        /// flag is set.
        /// </summary>
        public CouplesSkill() {}
        
        /// <summary>
        /// itemInsID is a signed 64-bit value. An absent value reads as 0, and the field is written
        /// under tag 1 only when set.
        /// </summary>
        private long? _itemInsID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long itemInsID
        {
            get { return _itemInsID ?? default(long); }
            set { _itemInsID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemInsIDSpecified
        {
            get { return _itemInsID != null; }
            set
            {
                if(value == (_itemInsID == null))
                {
                    _itemInsID = value ? this.itemInsID : (long?)null;
                }
            }
        }
        private bool ShouldSerializeitemInsID() { return itemInsIDSpecified; }
        private void ResetitemInsID() { itemInsIDSpecified = false; }

        /// <summary>
        /// For an unsigned field, TwosComplement is simply an unsigned varint, so itemID values
        /// above int.MaxValue still encode in at most five bytes.
        /// </summary>
        private uint? _itemID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            // An absent itemID reads as 0u, so itemIDSpecified is the only way to tell a missing
            // item from an explicit 0.
            get { return _itemID ?? default(uint); }
            set { _itemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemIDSpecified
        {
            get { return _itemID != null; }
            set
            {
                if(value == (_itemID == null))
                {
                    _itemID = value ? this.itemID : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeitemID() { return itemIDSpecified; }
        private void ResetitemID() { itemIDSpecified = false; }

        /// <summary>
        /// effectEndTime is stored as a uint, so it cannot hold negative values. This class applies
        /// no unit or epoch to it.
        /// </summary>
        private uint? _effectEndTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effectEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint effectEndTime
        {
            get { return _effectEndTime ?? default(uint); }
            set { _effectEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool effectEndTimeSpecified
        {
            get { return _effectEndTime != null; }
            set
            {
                if(value == (_effectEndTime == null))
                {
                    // For example, if _effectEndTime is null, effectEndTimeSpecified = true stores
                    // 0u and marks tag 3 for writing. Setting it false afterwards clears the
                    // value.
                    _effectEndTime = value ? this.effectEndTime : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeeffectEndTime() { return effectEndTimeSpecified; }
        private void ReseteffectEndTime() { effectEndTimeSpecified = false; }
        
        /// <summary>
        /// Per-instance storage for unrecognised fields. It is kept separately from the three known
        /// members and is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's Extensible helper, which creates the store when
        /// createIfMissing is true and the field is still null, then returns it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
