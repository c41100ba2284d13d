/*
 * Declares four protobuf-net message contracts, each a set of optional wire fields keyed by their
 * ProtoMember numbers, so those numbers, not the property names, fix the binary layout. Every
 * single-valued field sits in a nullable backing field: its public getter hides absence by
 * returning a default, while the matching Specified property, ShouldSerialize method and Reset
 * method expose and clear presence so an unset field is left off the wire. Repeated fields are
 * getter-only lists created with the object. Each class also keeps an extension object, so fields
 * it does not declare are kept when a message is read and written again.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// Carries one question as tags 1 to 13: text, a list of answer strings, a list of integer keys
    /// and a set of optional integers; renumbering or reusing a tag breaks reading of data already
    /// encoded with these numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"QuestionInfo")]
    public class QuestionInfo : IExtensible
    {
        /// <summary>
        /// Null means the text was never set or was cleared, and that is the only state in which
        /// tag 1 is left out of the output.
        /// </summary>
        private string _szAsk;
        [ProtoMember(1, IsRequired = false, Name = @"szAsk", DataFormat = DataFormat.Default)]
        public string szAsk
        {
            // Reading never yields null: unset text reads as an empty string, so this getter
            // cannot tell unset from empty and callers must ask szAskSpecified.
            get { return _szAsk ?? string.Empty; }
            set { _szAsk = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool szAskSpecified
        {
            get { return _szAsk != null; }
            // Acts only when the requested state differs from the current one: when the field is
            // null, setting true stores this.szAsk, which is string.Empty, so an empty string is
            // then sent; when it holds text, setting false nulls it, and setting true leaves the
            // text alone.
            set { if (value == (_szAsk == null)) _szAsk = value ? this.szAsk : (string)null; }
        }
        /// <summary>
        /// ShouldSerialize and Reset are found by name through the ShouldSerializeX and ResetX
        /// conventions, which is why they can stay private; both just delegate to the Specified
        /// property.
        /// </summary>
        private bool ShouldSerializeszAsk() { return szAskSpecified; }
        private void ResetszAsk() { szAskSpecified = false; }

        /// <summary>
        /// Readonly with no setter, so the list instance lives as long as the object and a
        /// deserializer must add to it rather than replace it; an empty list writes nothing for tag
        /// 2.
        /// </summary>
        private readonly List<string> _arrAnswer = new List<string>();
        [ProtoMember(2, Name = @"arrAnswer", DataFormat = DataFormat.Default)]
        public List<string> arrAnswer
        {
            get { return _arrAnswer; }
        }

        private readonly List<int> _arrKey = new List<int>();
        /// <summary>
        /// TwosComplement selects the plain varint encoding, in which any negative entry costs ten
        /// bytes on the wire.
        /// </summary>
        [ProtoMember(3, Name = @"arrKey", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrKey
        {
            get { return _arrKey; }
        }

        /// <summary>
        /// Nullable so that an explicit 0 can still be sent and told apart from a field that was
        /// never set.
        /// </summary>
        private int? _nCorrect;
        [ProtoMember(4, IsRequired = false, Name = @"nCorrect", DataFormat = DataFormat.TwosComplement)]
        public int nCorrect
        {
            // An absent value reads as 0, exactly like a received 0; only nCorrectSpecified shows
            // the difference.
            get { return _nCorrect ?? default(int); }
            set { _nCorrect = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nCorrectSpecified
        {
            get { return _nCorrect != null; }
            // Worked cases: field null and set true gives 0 and marks it present; field 5 and set
            // true changes nothing; field 5 and set false clears it to null; field null and set
            // false is a no-op.
            set { if (value == (_nCorrect == null)) _nCorrect = value ? this.nCorrect : (int?)null; }
        }
        private bool ShouldSerializenCorrect() { return nCorrectSpecified; }
        private void ResetnCorrect() { nCorrectSpecified = false; }

        private int? _nIndex;
        [ProtoMember(5, IsRequired = false, Name = @"nIndex", DataFormat = DataFormat.TwosComplement)]
        public int nIndex
        {
            get { return _nIndex ?? default(int); }
            set { _nIndex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nIndexSpecified
        {
            get { return _nIndex != null; }
            set { if (value == (_nIndex == null)) _nIndex = value ? this.nIndex : (int?)null; }
        }
        private bool ShouldSerializenIndex() { return nIndexSpecified; }
        private void ResetnIndex() { nIndexSpecified = false; }

        private int? _nBeAnswered;
        [ProtoMember(6, IsRequired = false, Name = @"nBeAnswered", DataFormat = DataFormat.TwosComplement)]
        public int nBeAnswered
        {
            get { return _nBeAnswered ?? default(int); }
            set { _nBeAnswered = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nBeAnsweredSpecified
        {
            get { return _nBeAnswered != null; }
            set { if (value == (_nBeAnswered == null)) _nBeAnswered = value ? this.nBeAnswered : (int?)null; }
        }
        private bool ShouldSerializenBeAnswered() { return nBeAnsweredSpecified; }
        private void ResetnBeAnswered() { nBeAnsweredSpecified = false; }

        private int? _nLastAnswer;
        [ProtoMember(7, IsRequired = false, Name = @"nLastAnswer", DataFormat = DataFormat.TwosComplement)]
        public int nLastAnswer
        {
            get { return _nLastAnswer ?? default(int); }
            set { _nLastAnswer = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nLastAnswerSpecified
        {
            get { return _nLastAnswer != null; }
            set { if (value == (_nLastAnswer == null)) _nLastAnswer = value ? this.nLastAnswer : (int?)null; }
        }
        private bool ShouldSerializenLastAnswer() { return nLastAnswerSpecified; }
        private void ResetnLastAnswer() { nLastAnswerSpecified = false; }

        private int? _nType;
        [ProtoMember(8, IsRequired = false, Name = @"nType", DataFormat = DataFormat.TwosComplement)]
        public int nType
        {
            get { return _nType ?? default(int); }
            set { _nType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nTypeSpecified
        {
            get { return _nType != null; }
            set { if (value == (_nType == null)) _nType = value ? this.nType : (int?)null; }
        }
        private bool ShouldSerializenType() { return nTypeSpecified; }
        private void ResetnType() { nTypeSpecified = false; }

        /// <summary>
        /// Repeated like arrKey despite the n prefix shared with the single-valued fields, so it
        /// has no Specified pair and its presence is simply whether it holds items.
        /// </summary>
        private readonly List<int> _nOptional = new List<int>();
        [ProtoMember(9, Name = @"nOptional", DataFormat = DataFormat.TwosComplement)]
        public List<int> nOptional
        {
            get { return _nOptional; }
        }

        private int? _nExpiredTime;
        [ProtoMember(10, IsRequired = false, Name = @"nExpiredTime", DataFormat = DataFormat.TwosComplement)]
        public int nExpiredTime
        {
            get { return _nExpiredTime ?? default(int); }
            set { _nExpiredTime = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nExpiredTimeSpecified
        {
            get { return _nExpiredTime != null; }
            set { if (value == (_nExpiredTime == null)) _nExpiredTime = value ? this.nExpiredTime : (int?)null; }
        }
        private bool ShouldSerializenExpiredTime() { return nExpiredTimeSpecified; }
        private void ResetnExpiredTime() { nExpiredTimeSpecified = false; }

        private int? _nUniqueID;
        [ProtoMember(11, IsRequired = false, Name = @"nUniqueID", DataFormat = DataFormat.TwosComplement)]
        public int nUniqueID
        {
            get { return _nUniqueID ?? default(int); }
            set { _nUniqueID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nUniqueIDSpecified
        {
            get { return _nUniqueID != null; }
            set { if (value == (_nUniqueID == null)) _nUniqueID = value ? this.nUniqueID : (int?)null; }
        }
        private bool ShouldSerializenUniqueID() { return nUniqueIDSpecified; }
        private void ResetnUniqueID() { nUniqueIDSpecified = false; }

        private int? _nIfSentForHelp;
        [ProtoMember(12, IsRequired = false, Name = @"nIfSentForHelp", DataFormat = DataFormat.TwosComplement)]
        public int nIfSentForHelp
        {
            get { return _nIfSentForHelp ?? default(int); }
            set { _nIfSentForHelp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nIfSentForHelpSpecified
        {
            get { return _nIfSentForHelp != null; }
            set { if (value == (_nIfSentForHelp == null)) _nIfSentForHelp = value ? this.nIfSentForHelp : (int?)null; }
        }
        private bool ShouldSerializenIfSentForHelp() { return nIfSentForHelpSpecified; }
        private void ResetnIfSentForHelp() { nIfSentForHelpSpecified = false; }

        private int? _nMode;
        [ProtoMember(13, IsRequired = false, Name = @"nMode", DataFormat = DataFormat.TwosComplement)]
        public int nMode
        {
            get { return _nMode ?? default(int); }
            set { _nMode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nModeSpecified
        {
            get { return _nMode != null; }
            set { if (value == (_nMode == null)) _nMode = value ? this.nMode : (int?)null; }
        }
        private bool ShouldSerializenMode() { return nModeSpecified; }
        private void ResetnMode() { nModeSpecified = false; }

        /// <summary>
        /// Holds any fields read from the wire that this class does not declare, so they are
        /// written back out instead of being dropped.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly so it stays off the public surface; with createIfMissing false it
        /// returns null when nothing unknown was read, and with true it allocates the store into
        /// extensionObject on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one task entry for a role: a 64-bit role id in tag 1, several 32-bit integers in
    /// tags 2 to 8, and a ChainTaskState in tag 9.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChainTaskInfo")]
    public class ChainTaskInfo : IExtensible
    {
        /// <summary>
        /// The only 64-bit field in this class; it is encoded as a varint, so small ids stay short
        /// on the wire.
        /// </summary>
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // Same presence logic as the int fields, with the unset value reading as 0L.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private int? _nLoop;
        [ProtoMember(2, IsRequired = false, Name = @"nLoop", DataFormat = DataFormat.TwosComplement)]
        public int nLoop
        {
            get { return _nLoop ?? default(int); }
            set { _nLoop = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nLoopSpecified
        {
            get { return _nLoop != null; }
            set { if (value == (_nLoop == null)) _nLoop = value ? this.nLoop : (int?)null; }
        }
        private bool ShouldSerializenLoop() { return nLoopSpecified; }
        private void ResetnLoop() { nLoopSpecified = false; }

        private int? _nTaskID;
        [ProtoMember(3, IsRequired = false, Name = @"nTaskID", DataFormat = DataFormat.TwosComplement)]
        public int nTaskID
        {
            get { return _nTaskID ?? default(int); }
            set { _nTaskID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nTaskIDSpecified
        {
            get { return _nTaskID != null; }
            set { if (value == (_nTaskID == null)) _nTaskID = value ? this.nTaskID : (int?)null; }
        }
        private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
        private void ResetnTaskID() { nTaskIDSpecified = false; }

        private int? _nType;
        [ProtoMember(4, IsRequired = false, Name = @"nType", DataFormat = DataFormat.TwosComplement)]
        public int nType
        {
            get { return _nType ?? default(int); }
            set { _nType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nTypeSpecified
        {
            get { return _nType != null; }
            set { if (value == (_nType == null)) _nType = value ? this.nType : (int?)null; }
        }
        private bool ShouldSerializenType() { return nTypeSpecified; }
        private void ResetnType() { nTypeSpecified = false; }

        private int? _nCurValue;
        [ProtoMember(5, IsRequired = false, Name = @"nCurValue", DataFormat = DataFormat.TwosComplement)]
        public int nCurValue
        {
            get { return _nCurValue ?? default(int); }
            set { _nCurValue = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nCurValueSpecified
        {
            get { return _nCurValue != null; }
            set { if (value == (_nCurValue == null)) _nCurValue = value ? this.nCurValue : (int?)null; }
        }
        private bool ShouldSerializenCurValue() { return nCurValueSpecified; }
        private void ResetnCurValue() { nCurValueSpecified = false; }

        private int? _nSubType;
        [ProtoMember(6, IsRequired = false, Name = @"nSubType", DataFormat = DataFormat.TwosComplement)]
        public int nSubType
        {
            get { return _nSubType ?? default(int); }
            set { _nSubType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nSubTypeSpecified
        {
            get { return _nSubType != null; }
            set { if (value == (_nSubType == null)) _nSubType = value ? this.nSubType : (int?)null; }
        }
        private bool ShouldSerializenSubType() { return nSubTypeSpecified; }
        private void ResetnSubType() { nSubTypeSpecified = false; }

        private int? _nMTD;
        [ProtoMember(7, IsRequired = false, Name = @"nMTD", DataFormat = DataFormat.TwosComplement)]
        public int nMTD
        {
            get { return _nMTD ?? default(int); }
            set { _nMTD = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nMTDSpecified
        {
            get { return _nMTD != null; }
            set { if (value == (_nMTD == null)) _nMTD = value ? this.nMTD : (int?)null; }
        }
        private bool ShouldSerializenMTD() { return nMTDSpecified; }
        private void ResetnMTD() { nMTDSpecified = false; }

        private int? _nStdValue;
        [ProtoMember(8, IsRequired = false, Name = @"nStdValue", DataFormat = DataFormat.TwosComplement)]
        public int nStdValue
        {
            get { return _nStdValue ?? default(int); }
            set { _nStdValue = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nStdValueSpecified
        {
            get { return _nStdValue != null; }
            set { if (value == (_nStdValue == null)) _nStdValue = value ? this.nStdValue : (int?)null; }
        }
        private bool ShouldSerializenStdValue() { return nStdValueSpecified; }
        private void ResetnStdValue() { nStdValueSpecified = false; }

        /// <summary>
        /// Kept nullable like the integers, so an unset state is omitted from the output rather
        /// than being sent as a concrete enum member.
        /// </summary>
        private ChainTaskState? _State;
        /// <summary>
        /// The enum goes on the wire as its underlying integer in varint form, so the numeric
        /// values of the enum members must stay stable.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"State", DataFormat = DataFormat.TwosComplement)]
        public ChainTaskState State
        {
            // An unset state reads as enmChainTaskState_UnRecieve, so a check for that member also
            // matches a message that never carried tag 9; use StateSpecified to tell the two
            // apart.
            get { return _State ?? ChainTaskState.enmChainTaskState_UnRecieve; }
            set { _State = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool StateSpecified
        {
            get { return _State != null; }
            // Setting true on an absent state stores enmChainTaskState_UnRecieve, the getter's
            // fallback, making it explicit on the wire.
            set { if (value == (_State == null)) _State = value ? this.State : (ChainTaskState?)null; }
        }
        private bool ShouldSerializeState() { return StateSpecified; }
        private void ResetState() { StateSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #region 附近的人信息
    /// <summary>
    /// Pairs one RolePublicInfo message with a distance value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"NearbyPeopleInfo")]
    public class NearbyPeopleInfo : IExtensible
    {
        /// <summary>
        /// A nested message held by reference with no Specified pair: null means absent and is
        /// skipped when writing, and unlike szAsk the getter hands back null as is.
        /// </summary>
        private RolePublicInfo _stRolePublicInfo;
        /// <summary>
        /// DefaultValue(null) marks null as this member's default, which agrees with the getter
        /// returning the raw field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RolePublicInfo stRolePublicInfo
        {
            get { return _stRolePublicInfo; }
            set { _stRolePublicInfo = value; }
        }

        /// <summary>
        /// Unsigned 64-bit, so the value can never be negative; despite the TwosComplement label it
        /// is written as an ordinary varint.
        /// </summary>
        private ulong? _nDistance;
        [ProtoMember(2, IsRequired = false, Name=@"nDistance", DataFormat = DataFormat.TwosComplement)]
        public ulong nDistance
        {
            // Unset reads as 0, the same as an explicit zero distance; only nDistanceSpecified
            // separates them.
            get { return _nDistance ?? default(ulong); }
            set { _nDistance = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nDistanceSpecified
        {
            get { return _nDistance != null; }
            // Follows the same toggle rule as the other Specified setters: turning it on when
            // absent stores 0UL.
            set { if (value == (_nDistance == null))_nDistance = value ? this.nDistance : (ulong?)null; }
        }
        private bool ShouldSerializenDistance() { return nDistanceSpecified; }
        private void ResetnDistance() { nDistanceSpecified = false; }

        /// <summary>
        /// Preserves unknown fields of this message across a read and rewrite, as in the other
        /// classes.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	#endregion


    //签到数据
    [Serializable, ProtoContract(Name = @"SignData")]
    public class SignData : IExtensible
    {
        /// <summary>
        /// A repeated nested-message field: each ItemBase is written as its own length-delimited
        /// entry under tag 1; the list cannot be reassigned, so clear and refill it instead.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();
        [ProtoMember(1, Name = @"prizeList", DataFormat = DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// Nullable so that a state of 0 can be sent on purpose and distinguished from no state at
        /// all.
        /// </summary>
        private int? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            // Unset reads as 0, so a caller comparing state to 0 cannot tell an explicit 0 from a
            // missing tag 2 without stateSpecified.
            get { return _state ?? default(int); }
            set { _state = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Stored nullable like state; tag 3 is only written while a value is present.
        /// </summary>
        private int? _multiple;
        [ProtoMember(3, IsRequired = false, Name = @"multiple", DataFormat = DataFormat.TwosComplement)]
        public int multiple
        {
            // An unset multiple reads as 0, so scaling a prize amount by it without checking
            // multipleSpecified gives 0, for example 10 times 0 instead of the untouched 10.
            get { return _multiple ?? default(int); }
            set { _multiple = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool multipleSpecified
        {
            get { return _multiple != null; }
            // Turning it on when absent stores 0 explicitly, which would then zero any product
            // computed from it.
            set { if (value == (_multiple == null)) _multiple = value ? this.multiple : (int?)null; }
        }
        private bool ShouldSerializemultiple() { return multipleSpecified; }
        private void Resetmultiple() { multipleSpecified = false; }

        /// <summary>
        /// Keeps unrecognised fields of this message so they are written back unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
