/*
 * Holds protobuf-net message contracts: four request and response pairs plus one notification.
 * Every scalar member sits in a nullable backing field, so an unset member is distinct from one
 * set to zero or to an empty string. protobuf-net calls each ShouldSerializeX method by its name
 * to decide whether to write that member's tag, and each XSpecified property reads or toggles that
 * presence. Each class also keeps an extension object, which holds wire fields the class does not
 * declare so they can be written back out. Values reach the wire only through the tag numbers and
 * formats in the ProtoMember attributes, so both ends must agree on these.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RALSAVO
{
    /// <summary>
    /// The contract name is what the schema calls this message. The class has two optional long
    /// members, at tags 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSendStaminaReq")]
    public class RLSSendStaminaReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// A null value means the member is absent. The serializer then skips tag 1, and the getter
        /// falls back to 0.
        /// </summary>
        private long? _roleID;
        /// <summary>
        /// TwosComplement writes a plain varint. A negative long takes ten bytes on the wire, and a
        /// small positive one takes one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // Reading 0 here can mean an explicit zero or an absent member. Check roleIDSpecified
            // to tell the two apart.
            get { return _roleID ?? default(long); }
            // Any assignment marks the member present, zero included. Assigning 0 still causes tag
            // 1 to be written with value 0.
            set { _roleID = value; }
        }
        /// <summary>
        /// These attributes keep the presence flag out of XmlSerializer output and hide it from
        /// property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            // The branch runs only when the requested state differs from the current one. For
            // example, with _roleID null, setting true stores this.roleID, which is 0, so the
            // member becomes present with value 0. With _roleID at 5, setting true changes nothing
            // and 5 stays. Setting false then resets it to null.
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by the name pattern ShouldSerialize plus the member name.
        /// When it returns false, tag 1 is left out. Renaming the property without renaming this
        /// method silently breaks the link.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        /// <summary>
        /// Reset plus the member name is the matching pattern for returning the member to its unset
        /// state. It goes through the Specified setter, so it only clears a value that is present.
        /// </summary>
        private void ResetroleID() { roleIDSpecified = false; }

        private long? _friendID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }
        /// <summary>
        /// Starts null and is only filled when the library asks for it with createIfMissing set. It
        /// then holds tags this class does not declare, so a decode followed by an encode keeps
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. The field is passed by ref so the library helper can create the extension
        /// object and store it back here.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The response carries an error code at tag 1, echoes the two IDs at tags 2 and 3, and adds
    /// three int counts at tags 4 to 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSendStaminaResp")]
    public class RLSSendStaminaResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values to unsigned ones, so small negatives stay short: -1 becomes 1,
        /// 1 becomes 2 and -2 becomes 3, each a single byte. Both ends must use ZigZag for this
        /// tag. A zigzag value of 1 read as a plain varint decodes as 1, not -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0. Test nErrorCodeSpecified if the difference between
            // absent and zero matters.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // This follows the same toggle rule as the other Specified setters. Setting true on an
            // unset member stores 0, and setting false clears any value.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _roleID;
        /// <summary>
        /// Tag numbers are per message. roleID uses tag 2 here but tag 1 in the request, so the two
        /// classes cannot share one wire layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private long? _friendID;
        /// <summary>
        /// friendID is tag 3 in this response, one higher than in the request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }

        private int? _staminaCount;
        /// <summary>
        /// staminaCount is typed int here. A negative value is still written as a ten-byte varint
        /// under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"staminaCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int staminaCount
        {
            get { return _staminaCount ?? default(int); }
            set { _staminaCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaCountSpecified
        {
            get { return _staminaCount != null; }
            // Setting true on an unset count makes it present as 0. It does not restore an earlier
            // value.
            set { if (value == (_staminaCount == null)) _staminaCount = value ? this.staminaCount : (int?)null; }
        }
        private bool ShouldSerializestaminaCount() { return staminaCountSpecified; }
        private void ResetstaminaCount() { staminaCountSpecified = false; }

        private int? _todaySentCount;
        /// <summary>
        /// todaySentCount is tag 5. Like the other counts, it reads as 0 when the sender left it
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"todaySentCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int todaySentCount
        {
            get { return _todaySentCount ?? default(int); }
            set { _todaySentCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool todaySentCountSpecified
        {
            get { return _todaySentCount != null; }
            set { if (value == (_todaySentCount == null)) _todaySentCount = value ? this.todaySentCount : (int?)null; }
        }
        private bool ShouldSerializetodaySentCount() { return todaySentCountSpecified; }
        private void ResettodaySentCount() { todaySentCountSpecified = false; }

        private int? _MaxSentCount;
        /// <summary>
        /// The Name string keeps the capital M, so schema and JSON tooling see MaxSentCount exactly
        /// as written here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"MaxSentCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxSentCount
        {
            get { return _MaxSentCount ?? default(int); }
            set { _MaxSentCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MaxSentCountSpecified
        {
            get { return _MaxSentCount != null; }
            // Clearing this flag drops tag 6 from the next encoding. The getter then returns 0.
            set { if (value == (_MaxSentCount == null)) _MaxSentCount = value ? this.MaxSentCount : (int?)null; }
        }
        private bool ShouldSerializeMaxSentCount() { return MaxSentCountSpecified; }
        private void ResetMaxSentCount() { MaxSentCountSpecified = false; }
        /// <summary>
        /// This is a separate extension slot for this message, independent of the request's slot.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The notification carries both names and IDs, plus a count, at tags 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSendStaminaNoti")]
    public class RLSSendStaminaNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// A null string means the member is absent. An empty string is present and encodes as a
        /// zero-length field.
        /// </summary>
        private string _roleName;
        /// <summary>
        /// With DataFormat.Default, a string is written as length-prefixed UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            // The getter returns an empty string when the member is absent, so callers never see
            // null. Absent and empty look the same through this getter.
            get { return _roleName ?? ""; }
            // Assigning null makes the member absent again. Assigning an empty string makes it
            // present.
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            // Setting true on an unset name stores the empty string, because the getter returns an
            // empty string at that moment.
            set { if (value == (_roleName == null)) _roleName = value ? this.roleName : (string)null; }
        }
        private bool ShouldSerializeroleName() { return roleNameSpecified; }
        private void ResetroleName() { roleNameSpecified = false; }

        private long? _friendID;
        /// <summary>
        /// friendID sits at tag 3 here, between the two string tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }

        private string _friendName;
        /// <summary>
        /// This string follows the same presence rules as roleName: absent when null, present when
        /// empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string friendName
        {
            get { return _friendName ?? ""; }
            set { _friendName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendNameSpecified
        {
            get { return _friendName != null; }
            // Setting false here stores null, and friendNameSpecified then reads false.
            set { if (value == (_friendName == null)) _friendName = value ? this.friendName : (string)null; }
        }
        private bool ShouldSerializefriendName() { return friendNameSpecified; }
        private void ResetfriendName() { friendNameSpecified = false; }

        private int? _staminaCount;
        /// <summary>
        /// staminaCount uses tag 5 in this message, with the same int type as in the send response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"staminaCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int staminaCount
        {
            get { return _staminaCount ?? default(int); }
            set { _staminaCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaCountSpecified
        {
            get { return _staminaCount != null; }
            // Making this member present on its own records a count of 0.
            set { if (value == (_staminaCount == null)) _staminaCount = value ? this.staminaCount : (int?)null; }
        }
        private bool ShouldSerializestaminaCount() { return staminaCountSpecified; }
        private void ResetstaminaCount() { staminaCountSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The request has one optional long member at tag 1. Leaving it unset sends an empty message
    /// body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSGetStaminaRecordReq")]
    public class RLSGetStaminaRecordReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            // The member reads as absent until something assigns roleID or sets this flag to true.
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The response pairs an error code with a repeated ID list and two remaining counts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSGetStaminaRecordResp")]
    public class RLSGetStaminaRecordResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// The list is readonly, so it is created with the object, is never null, and cannot be
        /// replaced. Both decoding and callers add to this same instance.
        /// </summary>
        private readonly List<long> _friendID = new List<long>();
        /// <summary>
        /// Without IsPacked, each element is written as its own tag-2 entry. An empty list writes
        /// nothing, and Count serves as the presence test because there is no Specified pair.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> friendID { get { return _friendID; } }

        private int? _nRemainSendCnt;
        /// <summary>
        /// nRemainSendCnt is tag 3. It reads 0 both when absent and when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nRemainSendCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRemainSendCnt
        {
            get { return _nRemainSendCnt ?? default(int); }
            set { _nRemainSendCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRemainSendCntSpecified
        {
            get { return _nRemainSendCnt != null; }
            // Setting true on an unset member records 0.
            set { if (value == (_nRemainSendCnt == null)) _nRemainSendCnt = value ? this.nRemainSendCnt : (int?)null; }
        }
        private bool ShouldSerializenRemainSendCnt() { return nRemainSendCntSpecified; }
        private void ResetnRemainSendCnt() { nRemainSendCntSpecified = false; }

        private int? _nRemainReceiveCnt;
        /// <summary>
        /// nRemainReceiveCnt is tag 4. It follows the same nullable rules as nRemainSendCnt.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nRemainReceiveCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRemainReceiveCnt
        {
            get { return _nRemainReceiveCnt ?? default(int); }
            set { _nRemainReceiveCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRemainReceiveCntSpecified
        {
            get { return _nRemainReceiveCnt != null; }
            // Setting false clears the stored value. The getter then falls back to 0.
            set { if (value == (_nRemainReceiveCnt == null)) _nRemainReceiveCnt = value ? this.nRemainReceiveCnt : (int?)null; }
        }
        private bool ShouldSerializenRemainReceiveCnt() { return nRemainReceiveCntSpecified; }
        private void ResetnRemainReceiveCnt() { nRemainReceiveCntSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The request has a sender ID at tag 1 and a count at tag 2, both typed long.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSReceiveStaminaReq")]
    public class RLSReceiveStaminaReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _senderID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"senderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long senderID
        {
            // An absent senderID reads as 0. senderIDSpecified separates that from an explicit 0.
            get { return _senderID ?? default(long); }
            set { _senderID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool senderIDSpecified
        {
            get { return _senderID != null; }
            set { if (value == (_senderID == null)) _senderID = value ? this.senderID : (long?)null; }
        }
        private bool ShouldSerializesenderID() { return senderIDSpecified; }
        private void ResetsenderID() { senderIDSpecified = false; }

        private long? _staminaCount;
        /// <summary>
        /// Here staminaCount is a long. Copying it into the int staminaCount of the response needs
        /// a cast, and values outside the int range would not fit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"staminaCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long staminaCount
        {
            get { return _staminaCount ?? default(long); }
            set { _staminaCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaCountSpecified
        {
            get { return _staminaCount != null; }
            // Turning this on for an unset member stores 0L.
            set { if (value == (_staminaCount == null)) _staminaCount = value ? this.staminaCount : (long?)null; }
        }
        private bool ShouldSerializestaminaCount() { return staminaCountSpecified; }
        private void ResetstaminaCount() { staminaCountSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The response has an error code at tag 1 and an int count at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSReceiveStaminaResp")]
    public class RLSReceiveStaminaResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private int? _staminaCount;
        /// <summary>
        /// This int count is tag 2, the same tag the request uses for its long count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"staminaCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int staminaCount
        {
            get { return _staminaCount ?? default(int); }
            set { _staminaCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaCountSpecified
        {
            get { return _staminaCount != null; }
            // This setter has no effect when the requested state matches the current one.
            set { if (value == (_staminaCount == null)) _staminaCount = value ? this.staminaCount : (int?)null; }
        }
        private bool ShouldSerializestaminaCount() { return staminaCountSpecified; }
        private void ResetstaminaCount() { staminaCountSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The request declares only tag 2. Any tag 1 that arrives lands in the extension object, not
    /// in a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSUpdateRecentInteractionTimeReq")]
    public class RLSUpdateRecentInteractionTimeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _friendID;
        /// <summary>
        /// Tag 2 is the wire key. Changing it stops older encoded messages from filling friendID.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            // Setting true on an unset ID stores 0.
            set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The response has an error code at tag 1 and echoes friendID at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSUpdateRecentInteractionTimeResp")]
    public class RLSUpdateRecentInteractionTimeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _friendID;
        /// <summary>
        /// Tag 2 matches the request, so an ID read from one can be copied into the other
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            // Setting false drops tag 2 from the encoded response.
            set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }
        /// <summary>
        /// Like every class here, this one keeps its own extension slot for undeclared tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
