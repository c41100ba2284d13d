/*
 * Defines protobuf-net message contracts for five event records, each a plain data holder with no
 * behaviour beyond storing fields. Every optional scalar lives in a nullable backing field, so
 * whether a field is present is tracked apart from its value. The public getter returns a fallback
 * when the field is null. The setter stores the value and so marks it present. A companion
 * Specified flag, together with ShouldSerialize and Reset methods, exposes that presence to
 * serializers and designers. Two classes carry a nested RolePublicInfo message whose absence is
 * just null, one carries a repeated list, and each keeps an extension object for fields it does
 * not recognise.
 */
namespace RALSAVO
{
    /// <summary>
    /// Serializable lets the runtime's formatters handle the type as well, and the ProtoContract
    /// Name is the message name protobuf-net uses for this type. The class holds nine tagged
    /// fields, numbered 1 through 9, and eight of them are optional scalars that follow the
    /// nullable-plus-Specified pattern.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SendSpeakerEvent")]
    public class SendSpeakerEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer needs a parameterless constructor to create the instance before it fills
        /// fields from the stream, so a new object starts with every scalar unset and destID empty.
        /// </summary>
        public SendSpeakerEvent() { }

        /// <summary>
        /// Null means never set or explicitly cleared, which is a different state from holding
        /// enmChatGroupType_Multi_Custom, even though the getter returns the same value in both
        /// cases.
        /// </summary>
        private ChatType? _chatType;
        /// <summary>
        /// The tag number 1 is the field's identity on the wire, so renumbering breaks
        /// compatibility with already encoded data. TwosComplement writes a plain varint, so a
        /// negative value always costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChatType chatType
        {
            // On an unset field the getter reports enmChatGroupType_Multi_Custom; only
            // chatTypeSpecified tells a caller whether that value was actually received or
            // assigned.
            get { return _chatType ?? ChatType.enmChatGroupType_Multi_Custom; }
            // Any assignment marks the field present, even assigning the fallback value itself, so
            // it will be written on the next serialize.
            set { _chatType = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of XML output, while XmlSerializer still reads a
        /// member named with the Specified suffix to decide whether to emit chatType.
        /// Browsable(false) hides the flag from property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chatTypeSpecified
        {
            get { return _chatType != null; }
            // The setter acts only when it changes the present/absent state. Trace: with _chatType
            // null, setting true makes value == (null == null) hold, and the field receives the
            // getter's fallback, enmChatGroupType_Multi_Custom. Setting true again does nothing,
            // and so does setting false while already null. Setting false while present clears the
            // field to null.
            set { if (value == (_chatType == null)) _chatType = value ? chatType : (ChatType?)null; }
        }
        /// <summary>
        /// protobuf-net and the ComponentModel conventions look for a method named ShouldSerialize
        /// plus the member name, so an unset field is left out of the output instead of being
        /// written as its fallback.
        /// </summary>
        private bool ShouldSerializechatType() { return chatTypeSpecified; }
        /// <summary>
        /// Reset goes through the Specified setter, so it clears the field only when the field is
        /// present and leaves an unset field untouched.
        /// </summary>
        private void ResetchatType() { chatTypeSpecified = false; }

        /// <summary>
        /// A 64-bit id, so its varint can take up to ten bytes. The same roleID pattern recurs in
        /// every class here, though under a different tag number.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // A reader sees 0 both for an absent roleID and for an explicit 0; roleIDSpecified is
            // the only way to tell them apart.
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// The list is created once and never replaced, so any code holding a reference to it
        /// always sees the current contents.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _destID = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// Field 3 is repeated, so it has no IsRequired flag and no Specified pair. An empty list
        /// writes nothing for this tag, and each element is a 64-bit varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"destID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> destID
        {
            // There is no setter, so callers fill or clear the list in place. Deserializing into
            // an instance that already has items appends to them rather than replacing them.
            get { return _destID; }
        }

        private int? _chatStyle;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"chatStyle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chatStyle
        {
            // The fallback is 0, and this holds for every int field below.
            get { return _chatStyle ?? default(int); }
            set { _chatStyle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chatStyleSpecified
        {
            get { return _chatStyle != null; }
            set { if (value == (_chatStyle == null)) _chatStyle = value ? chatStyle : (int?)null; }
        }
        private bool ShouldSerializechatStyle() { return chatStyleSpecified; }
        private void ResetchatStyle() { chatStyleSpecified = false; }

        /// <summary>
        /// Fields 5 to 8 repeat the same optional-int pattern; each one has its own independent
        /// presence flag.
        /// </summary>
        private int? _cardItemID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cardItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardItemID
        {
            get { return _cardItemID ?? default(int); }
            set { _cardItemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cardItemIDSpecified
        {
            get { return _cardItemID != null; }
            set { if (value == (_cardItemID == null)) _cardItemID = value ? cardItemID : (int?)null; }
        }
        private bool ShouldSerializecardItemID() { return cardItemIDSpecified; }
        private void ResetcardItemID() { cardItemIDSpecified = false; }

        private int? _optData;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"optData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optData
        {
            get { return _optData ?? default(int); }
            set { _optData = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optDataSpecified
        {
            get { return _optData != null; }
            set { if (value == (_optData == null)) _optData = value ? optData : (int?)null; }
        }
        private bool ShouldSerializeoptData() { return optDataSpecified; }
        private void ResetoptData() { optDataSpecified = false; }

        /// <summary>
        /// Tag 7 must stay distinct from every other tag in this message; a duplicate tag would
        /// make the contract invalid.
        /// </summary>
        private int? _chatFlag;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"chatFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chatFlag
        {
            get { return _chatFlag ?? default(int); }
            set { _chatFlag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chatFlagSpecified
        {
            get { return _chatFlag != null; }
            set { if (value == (_chatFlag == null)) _chatFlag = value ? chatFlag : (int?)null; }
        }
        private bool ShouldSerializechatFlag() { return chatFlagSpecified; }
        private void ResetchatFlag() { chatFlagSpecified = false; }

        private int? _groupID;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int groupID
        {
            get { return _groupID ?? default(int); }
            set { _groupID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool groupIDSpecified
        {
            get { return _groupID != null; }
            set { if (value == (_groupID == null)) _groupID = value ? groupID : (int?)null; }
        }
        private bool ShouldSerializegroupID() { return groupIDSpecified; }
        private void ResetgroupID() { groupIDSpecified = false; }

        /// <summary>
        /// The nullable enum is encoded as its underlying integer varint, so an incoming number
        /// that matches no declared member is still stored as that number.
        /// </summary>
        private SpeakerSourceType? _nSpeakerSourceType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nSpeakerSourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SpeakerSourceType nSpeakerSourceType
        {
            // Unlike the int fields, the fallback here is the named member
            // enmSpeakerSourceType_Common, which need not be numerically 0.
            get { return _nSpeakerSourceType ?? SpeakerSourceType.enmSpeakerSourceType_Common; }
            set { _nSpeakerSourceType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSpeakerSourceTypeSpecified
        {
            get { return _nSpeakerSourceType != null; }
            set { if (value == (_nSpeakerSourceType == null)) _nSpeakerSourceType = value ? nSpeakerSourceType : (SpeakerSourceType?)null; }
        }
        private bool ShouldSerializenSpeakerSourceType() { return nSpeakerSourceTypeSpecified; }
        private void ResetnSpeakerSourceType() { nSpeakerSourceTypeSpecified = false; }

        /// <summary>
        /// The field holds protobuf data whose tags match no member of this class. Keeping it means
        /// that a decode followed by an encode writes those unknown fields back out instead of
        /// dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // protobuf-net's Extensible helper creates the store lazily through the ref field only
            // when createIfMissing is true; when it is false and nothing is stored, the result is
            // null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A three-field message made of two optional scalars and one nested message; its field numbers
    /// and types match GetTaskPrizeEvent, so the two produce the same wire layout for the same
    /// values.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CompleteTaskEvent")]
    public class CompleteTaskEvent : global::ProtoBuf.IExtensible
    {
        public CompleteTaskEvent() { }

        /// <summary>
        /// Tags are scoped per message, so roleID is tag 1 here while it is tag 2 in
        /// SendSpeakerEvent.
        /// </summary>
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
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private int? _taskID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskID
        {
            get { return _taskID ?? default(int); }
            set { _taskID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskIDSpecified
        {
            get { return _taskID != null; }
            set { if (value == (_taskID == null)) _taskID = value ? taskID : (int?)null; }
        }
        private bool ShouldSerializetaskID() { return taskIDSpecified; }
        private void ResettaskID() { taskIDSpecified = false; }

        /// <summary>
        /// A reference type already marks absence with null, so this field needs no Specified flag
        /// or ShouldSerialize method.
        /// </summary>
        private RolePublicInfo _stRolePublicInfo = null;
        /// <summary>
        /// DataFormat.Default encodes RolePublicInfo as a length-delimited nested message.
        /// DefaultValue(null) tells designers and serializers that null is the resting state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RolePublicInfo stRolePublicInfo
        {
            // The getter hands out the stored reference itself, so changing the returned object
            // changes this event's content.
            get { return _stRolePublicInfo; }
            set { _stRolePublicInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This message shares roleID at tag 1 and taskID at tag 2 with the task events above, but tag
    /// 3 here is an int instead of a nested message, so the three message types are not
    /// interchangeable.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SweepTaskEvent")]
    public class SweepTaskEvent : global::ProtoBuf.IExtensible
    {
        public SweepTaskEvent() { }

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
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private int? _taskID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskID
        {
            get { return _taskID ?? default(int); }
            set { _taskID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskIDSpecified
        {
            get { return _taskID != null; }
            set { if (value == (_taskID == null)) _taskID = value ? taskID : (int?)null; }
        }
        private bool ShouldSerializetaskID() { return taskIDSpecified; }
        private void ResettaskID() { taskIDSpecified = false; }

        private int? _nTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTimes
        {
            // An unset nTimes reads as 0, so code that treats 0 as meaningful must check
            // nTimesSpecified first.
            get { return _nTimes ?? default(int); }
            set { _nTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTimesSpecified
        {
            get { return _nTimes != null; }
            set { if (value == (_nTimes == null)) _nTimes = value ? nTimes : (int?)null; }
        }
        private bool ShouldSerializenTimes() { return nTimesSpecified; }
        private void ResetnTimes() { nTimesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This message has the same layout as CompleteTaskEvent, tag for tag, so only the contract
    /// name tells the two apart.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GetTaskPrizeEvent")]
    public class GetTaskPrizeEvent : global::ProtoBuf.IExtensible
    {
        public GetTaskPrizeEvent() { }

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
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private int? _taskID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskID
        {
            get { return _taskID ?? default(int); }
            set { _taskID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskIDSpecified
        {
            get { return _taskID != null; }
            set { if (value == (_taskID == null)) _taskID = value ? taskID : (int?)null; }
        }
        private bool ShouldSerializetaskID() { return taskIDSpecified; }
        private void ResettaskID() { taskIDSpecified = false; }

        /// <summary>
        /// When null, tag 3 is omitted from the output, and a received message without tag 3 leaves
        /// the field null.
        /// </summary>
        private RolePublicInfo _stRolePublicInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RolePublicInfo stRolePublicInfo
        {
            get { return _stRolePublicInfo; }
            set { _stRolePublicInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// An eight-field message, all of them optional scalars under the nullable-plus-Specified
    /// pattern, with two 64-bit ids at tags 1 and 2.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"FriendEvent")]
    public class FriendEvent : global::ProtoBuf.IExtensible
    {
        public FriendEvent() { }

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
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// friendID is a separate 64-bit id from roleID, and each has its own presence flag, so
        /// either can be present without the other.
        /// </summary>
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
            set { if (value == (_friendID == null)) _friendID = value ? friendID : (long?)null; }
        }
        private bool ShouldSerializefriendID() { return friendIDSpecified; }
        private void ResetfriendID() { friendIDSpecified = false; }

        /// <summary>
        /// The enum type is used under its declared name FrinedEventType; the nullable backing
        /// field keeps an unset event type apart from an explicit enmFrinedEvent_None.
        /// </summary>
        private FrinedEventType? _friendEventType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"friendEventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FrinedEventType friendEventType
        {
            // An unset field reads as enmFrinedEvent_None, so a handler that switches on this
            // value falls into that case when the field is absent.
            get { return _friendEventType ?? FrinedEventType.enmFrinedEvent_None; }
            set { _friendEventType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendEventTypeSpecified
        {
            get { return _friendEventType != null; }
            set { if (value == (_friendEventType == null)) _friendEventType = value ? friendEventType : (FrinedEventType?)null; }
        }
        private bool ShouldSerializefriendEventType() { return friendEventTypeSpecified; }
        private void ResetfriendEventType() { friendEventTypeSpecified = false; }

        private int? _friendCnt;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"friendCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendCnt
        {
            get { return _friendCnt ?? default(int); }
            set { _friendCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendCntSpecified
        {
            get { return _friendCnt != null; }
            set { if (value == (_friendCnt == null)) _friendCnt = value ? friendCnt : (int?)null; }
        }
        private bool ShouldSerializefriendCnt() { return friendCntSpecified; }
        private void ResetfriendCnt() { friendCntSpecified = false; }

        /// <summary>
        /// oldIntimacy and newIntimacy are independent optional fields. If only newIntimacy = 5 is
        /// set, oldIntimacy still reads 0 while oldIntimacySpecified stays false, so any difference
        /// between the two should check both flags first.
        /// </summary>
        private int? _oldIntimacy;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"oldIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int oldIntimacy
        {
            get { return _oldIntimacy ?? default(int); }
            set { _oldIntimacy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool oldIntimacySpecified
        {
            get { return _oldIntimacy != null; }
            set { if (value == (_oldIntimacy == null)) _oldIntimacy = value ? oldIntimacy : (int?)null; }
        }
        private bool ShouldSerializeoldIntimacy() { return oldIntimacySpecified; }
        private void ResetoldIntimacy() { oldIntimacySpecified = false; }

        private int? _newIntimacy;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"newIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newIntimacy
        {
            get { return _newIntimacy ?? default(int); }
            set { _newIntimacy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool newIntimacySpecified
        {
            get { return _newIntimacy != null; }
            set { if (value == (_newIntimacy == null)) _newIntimacy = value ? newIntimacy : (int?)null; }
        }
        private bool ShouldSerializenewIntimacy() { return newIntimacySpecified; }
        private void ResetnewIntimacy() { newIntimacySpecified = false; }

        /// <summary>
        /// Tags 7 and 8 are both plain int varints, so a negative amount here costs ten bytes on
        /// the wire, like every TwosComplement field.
        /// </summary>
        private int? _sendGiftCharm;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sendGiftCharm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sendGiftCharm
        {
            get { return _sendGiftCharm ?? default(int); }
            set { _sendGiftCharm = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sendGiftCharmSpecified
        {
            get { return _sendGiftCharm != null; }
            set { if (value == (_sendGiftCharm == null)) _sendGiftCharm = value ? sendGiftCharm : (int?)null; }
        }
        private bool ShouldSerializesendGiftCharm() { return sendGiftCharmSpecified; }
        private void ResetsendGiftCharm() { sendGiftCharmSpecified = false; }

        private int? _sendGiftRich;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sendGiftRich", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sendGiftRich
        {
            get { return _sendGiftRich ?? default(int); }
            set { _sendGiftRich = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sendGiftRichSpecified
        {
            get { return _sendGiftRich != null; }
            set { if (value == (_sendGiftRich == null)) _sendGiftRich = value ? sendGiftRich : (int?)null; }
        }
        private bool ShouldSerializesendGiftRich() { return sendGiftRichSpecified; }
        private void ResetsendGiftRich() { sendGiftRichSpecified = false; }

        /// <summary>
        /// Each class keeps its own store, so unknown fields received on one message never leak
        /// into another.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The call is the same in every class here; the store belongs to whichever instance it
            // is called on.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
