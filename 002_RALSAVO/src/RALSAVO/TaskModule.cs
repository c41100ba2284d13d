/*
 * Defines two protobuf-net message contracts, PKPlayerInfo and TaskInfo, which protobuf-net reads
 * and writes by the tag numbers in their ProtoMember attributes. Each scalar is kept in a nullable
 * backing field, so a field that was never set can be told apart from one set to its default
 * value. The public property reads the default when the field is null. The matching Specified
 * property reports and toggles presence, and the private ShouldSerialize and Reset methods expose
 * that presence to serializers and the component model by naming convention. Both classes keep an
 * extension object for tags they do not declare.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Holds one player's entry as carried on the wire. Every member is optional, so a message may
    /// arrive with any subset of tags 1 to 9, and the missing ones read as defaults.
    /// </summary>
    [ProtoContract(Name = @"PKPlayerInfo")]
    [global::System.Serializable]
    public class PKPlayerInfo: IExtensible
    {
        /// <summary>
        /// Null means tag 1 was absent from the decoded message or was never assigned. The long?
        /// type is what lets roleIDSpecified tell that apart from an explicit 0.
        /// </summary>
        private long? _roleID;
        /// <summary>
        /// Tag numbers are the wire identity of each field and must match the peer that reads or
        /// writes these messages. Renaming the property is harmless; changing the number is not.
        /// TwosComplement writes a plain varint, so a negative value costs the full ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            // Reading an unset field returns 0 rather than throwing. Callers that need to know
            // whether the value was sent must check roleIDSpecified instead of testing for 0.
            get { return _roleID ?? default(long); }
            // Any assignment, 0 included, makes the field present, so it is written on the next
            // serialization.
            set { _roleID = value; }
        }

        /// <summary>Gets or sets whether "roleID" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            // Acts only when the requested presence differs from the current one. Example: with
            // _roleID null, setting true stores roleID, which is the getter's 0, so the field
            // becomes present with value 0. With _roleID 42, setting true changes nothing, while
            // setting false clears it to null, after which roleID reads 0.
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        /// <summary>
        /// Found by name through reflection. protobuf-net calls it before writing tag 1 and skips
        /// the field when it returns false.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        /// <summary>
        /// Follows the Reset naming pattern that System.ComponentModel uses to restore a property.
        /// Here it returns the field to the absent state rather than storing 0.
        /// </summary>
        private void ResetroleID() { roleIDSpecified = false; }

        private int? _rank;
        [ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }

        /// <summary>Gets or sets whether "rank" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            // Same rules as roleIDSpecified: turning presence on keeps an existing rank and turns
            // an unset one into an explicit 0.
            set { if (value == (_rank == null)) _rank = value ? rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private bool? _canpk;
        /// <summary>
        /// The default format for a bool writes a single varint of 0 or 1. As with the numeric
        /// fields, canpk set to false still counts as present and is sent, while an unset canpk is
        /// omitted and reads false.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"canpk", DataFormat = DataFormat.Default)]
        public bool canpk
        {
            get { return _canpk ?? default(bool); }
            set { _canpk = value; }
        }

        /// <summary>Gets or sets whether "canpk" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool canpkSpecified
        {
            get { return _canpk != null; }
            set { if (value == (_canpk == null)) _canpk = value ? canpk : (bool?)null; }
        }
        private bool ShouldSerializecanpk() { return canpkSpecified; }
        private void Resetcanpk() { canpkSpecified = false; }

        private int? _lastSendPKMoment;
        [ProtoMember(4, IsRequired = false, Name = @"lastSendPKMoment", DataFormat = DataFormat.TwosComplement)]
        public int lastSendPKMoment
        {
            get { return _lastSendPKMoment ?? default(int); }
            set { _lastSendPKMoment = value; }
        }

        /// <summary>Gets or sets whether "lastSendPKMoment" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lastSendPKMomentSpecified
        {
            get { return _lastSendPKMoment != null; }
            set { if (value == (_lastSendPKMoment == null)) _lastSendPKMoment = value ? lastSendPKMoment : (int?)null; }
        }
        private bool ShouldSerializelastSendPKMoment() { return lastSendPKMomentSpecified; }
        private void ResetlastSendPKMoment() { lastSendPKMomentSpecified = false; }

        private int? _availablePKTimes;
        [ProtoMember(5, IsRequired = false, Name = @"availablePKTimes", DataFormat = DataFormat.TwosComplement)]
        public int availablePKTimes
        {
            get { return _availablePKTimes ?? default(int); }
            set { _availablePKTimes = value; }
        }

        /// <summary>Gets or sets whether "availablePKTimes" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool availablePKTimesSpecified
        {
            get { return _availablePKTimes != null; }
            // Setting availablePKTimesSpecified to false discards the stored count. Assigning
            // availablePKTimes afterwards makes the field present again with the new number.
            set { if (value == (_availablePKTimes == null)) _availablePKTimes = value ? availablePKTimes : (int?)null; }
        }
        private bool ShouldSerializeavailablePKTimes() { return availablePKTimesSpecified; }
        private void ResetavailablePKTimes() { availablePKTimesSpecified = false; }

        private int? _lastCDMoment;
        [ProtoMember(6, IsRequired = false, Name = @"lastCDMoment", DataFormat = DataFormat.TwosComplement)]
        public int lastCDMoment
        {
            get { return _lastCDMoment ?? default(int); }
            set { _lastCDMoment = value; }
        }

        /// <summary>Gets or sets whether "lastCDMoment" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lastCDMomentSpecified
        {
            get { return _lastCDMoment != null; }
            set { if (value == (_lastCDMoment == null)) _lastCDMoment = value ? lastCDMoment : (int?)null; }
        }
        private bool ShouldSerializelastCDMoment() { return lastCDMomentSpecified; }
        private void ResetlastCDMoment() { lastCDMomentSpecified = false; }

        private int? _todayBuyPKTimes;
        [ProtoMember(7, IsRequired = false, Name = @"todayBuyPKTimes", DataFormat = DataFormat.TwosComplement)]
        public int todayBuyPKTimes
        {
            get { return _todayBuyPKTimes ?? default(int); }
            set { _todayBuyPKTimes = value; }
        }

        /// <summary>Gets or sets whether "todayBuyPKTimes" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool todayBuyPKTimesSpecified
        {
            get { return _todayBuyPKTimes != null; }
            set { if (value == (_todayBuyPKTimes == null)) _todayBuyPKTimes = value ? todayBuyPKTimes : (int?)null; }
        }
        private bool ShouldSerializetodayBuyPKTimes() { return todayBuyPKTimesSpecified; }
        private void ResettodayBuyPKTimes() { todayBuyPKTimesSpecified = false; }

        private int? _bestRank;
        [ProtoMember(8, IsRequired = false, Name = @"bestRank", DataFormat = DataFormat.TwosComplement)]
        public int bestRank
        {
            get { return _bestRank ?? default(int); }
            set { _bestRank = value; }
        }

        /// <summary>Gets or sets whether "bestRank" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bestRankSpecified
        {
            get { return _bestRank != null; }
            set { if (value == (_bestRank == null)) _bestRank = value ? bestRank : (int?)null; }
        }
        private bool ShouldSerializebestRank() { return bestRankSpecified; }
        private void ResetbestRank() { bestRankSpecified = false; }

        /// <summary>
        /// A nested message held by reference with no Specified companion: null means absent, and
        /// protobuf-net writes nothing for a null member. DefaultValue(null) states that same
        /// default to the component model and the XML serializer. Code reading members of genInfo
        /// needs a null check, because a decoded message without tag 9 leaves it null.
        /// </summary>
        private RoleGeneralInfo _genInfo;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(9, IsRequired = false, Name = @"genInfo", DataFormat = DataFormat.Default)]
        public RoleGeneralInfo genInfo
        {
            get { return _genInfo; }
            set { _genInfo = value; }
        }

        /// <summary>
        /// Storage for fields met during deserialization whose tags this contract does not declare.
        /// protobuf-net keeps them here so they are written back out when the object is serialized
        /// again. It stays null until something asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation of IExtensible, reachable only through the interface.
        /// Extensible.GetExtensionObject fills extensionObject in place through the ref when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same nullable-field pattern as PKPlayerInfo, with thirteen optional tags. It has no
    /// nested message, so every member is either an int or the TaskType enum.
    /// </summary>
    [ProtoContract(Name = @"TaskInfo")]
    [global::System.Serializable]
    public class TaskInfo: IExtensible
    {
        /// <summary>
        /// taskID reads 0 when tag 1 was not received, so check taskIDSpecified rather than
        /// treating 0 as a missing ID.
        /// </summary>
        private int? _taskID;
        [ProtoMember(1, IsRequired = false, Name = @"taskID", DataFormat = DataFormat.TwosComplement)]
        public int taskID
        {
            get { return _taskID ?? default(int); }
            set { _taskID = value;}
        }

        /// <summary>Gets or sets whether "taskID" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskIDSpecified
        {
            get { return _taskID != null; }
            set { if (value == (_taskID == null)) _taskID = value ? this.taskID : (int?)null; }
        }
        private bool ShouldSerializetaskID() { return taskIDSpecified; }
        private void ResettaskID() { taskIDSpecified = false; }

        private int? _taskGate;
        [ProtoMember(2, IsRequired = false, Name = @"taskGate", DataFormat = DataFormat.TwosComplement)]
        public int taskGate
        {
            get { return _taskGate ?? default(int); }
            set { _taskGate = value;}
        }

        /// <summary>Gets or sets whether "taskGate" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskGateSpecified
        {
            get { return _taskGate != null; }
            set { if (value == (_taskGate == null)) _taskGate = value ? this.taskGate : (int?)null; }
        }
        private bool ShouldSerializetaskGate() { return taskGateSpecified; }
        private void ResettaskGate() { taskGateSpecified = false; }

        private int? _taskStar;
        [ProtoMember(3, IsRequired = false, Name = @"taskStar", DataFormat = DataFormat.TwosComplement)]
        public int taskStar
        {
            get { return _taskStar ?? default(int); }
            set { _taskStar = value;}
        }

        /// <summary>Gets or sets whether "taskStar" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskStarSpecified
        {
            get { return _taskStar != null; }
            set { if (value == (_taskStar == null)) _taskStar = value ? this.taskStar : (int?)null; }
        }
        private bool ShouldSerializetaskStar() { return taskStarSpecified; }
        private void ResettaskStar() { taskStarSpecified = false; }

        private int? _state;
        /// <summary>
        /// state is a plain int on the wire, and this class puts no range on it: any int value
        /// decodes and is stored as given.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            get { return _state ?? default(int); }
            set { _state = value;}
        }

        /// <summary>Gets or sets whether "state" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private int? _frontCondState;
        [ProtoMember(5, IsRequired = false, Name = @"frontCondState", DataFormat = DataFormat.TwosComplement)]
        public int frontCondState
        {
            get { return _frontCondState ?? default(int); }
            set { _frontCondState = value;}
        }

        /// <summary>Gets or sets whether "frontCondState" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool frontCondStateSpecified
        {
            get { return _frontCondState != null; }
            set { if (value == (_frontCondState == null)) _frontCondState = value ? this.frontCondState : (int?)null; }
        }
        private bool ShouldSerializefrontCondState() { return frontCondStateSpecified; }
        private void ResetfrontCondState() { frontCondStateSpecified = false; }

        /// <summary>
        /// Tags 6 to 9 form two Value/Cnt pairs that nothing in this class ties together. Each
        /// member has its own presence flag, so one half of a pair may be present while the other
        /// is absent.
        /// </summary>
        private int? _BigCond1Value;
        [ProtoMember(6, IsRequired = false, Name = @"BigCond1Value", DataFormat = DataFormat.TwosComplement)]
        public int BigCond1Value
        {
            get { return _BigCond1Value ?? default(int); }
            set { _BigCond1Value = value;}
        }

        /// <summary>Gets or sets whether "BigCond1Value" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BigCond1ValueSpecified
        {
            get { return _BigCond1Value != null; }
            set { if (value == (_BigCond1Value == null)) _BigCond1Value = value ? this.BigCond1Value : (int?)null; }
        }
        private bool ShouldSerializeBigCond1Value() { return BigCond1ValueSpecified; }
        private void ResetBigCond1Value() { BigCond1ValueSpecified = false; }

        private int? _BigCond1Cnt;
        [ProtoMember(7, IsRequired = false, Name = @"BigCond1Cnt", DataFormat = DataFormat.TwosComplement)]
        public int BigCond1Cnt
        {
            get { return _BigCond1Cnt ?? default(int); }
            set { _BigCond1Cnt = value;}
        }

        /// <summary>Gets or sets whether "BigCond1Cnt" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BigCond1CntSpecified
        {
            get { return _BigCond1Cnt != null; }
            set { if (value == (_BigCond1Cnt == null)) _BigCond1Cnt = value ? this.BigCond1Cnt : (int?)null; }
        }
        private bool ShouldSerializeBigCond1Cnt() { return BigCond1CntSpecified; }
        private void ResetBigCond1Cnt() { BigCond1CntSpecified = false; }

        private int? _BigCond2Value;
        [ProtoMember(8, IsRequired = false, Name = @"BigCond2Value", DataFormat = DataFormat.TwosComplement)]
        public int BigCond2Value
        {
            get { return _BigCond2Value ?? default(int); }
            set { _BigCond2Value = value;}
        }

        /// <summary>Gets or sets whether "BigCond2Value" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BigCond2ValueSpecified
        {
            get { return _BigCond2Value != null; }
            set { if (value == (_BigCond2Value == null)) _BigCond2Value = value ? this.BigCond2Value : (int?)null; }
        }
        private bool ShouldSerializeBigCond2Value() { return BigCond2ValueSpecified; }
        private void ResetBigCond2Value() { BigCond2ValueSpecified = false; }

        private int? _BigCond2Cnt;
        [ProtoMember(9, IsRequired = false, Name = @"BigCond2Cnt", DataFormat = DataFormat.TwosComplement)]
        public int BigCond2Cnt
        {
            get { return _BigCond2Cnt ?? default(int); }
            set { _BigCond2Cnt = value;}
        }

        /// <summary>Gets or sets whether "BigCond2Cnt" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BigCond2CntSpecified
        {
            get { return _BigCond2Cnt != null; }
            set { if (value == (_BigCond2Cnt == null)) _BigCond2Cnt = value ? this.BigCond2Cnt : (int?)null; }
        }
        private bool ShouldSerializeBigCond2Cnt() { return BigCond2CntSpecified; }
        private void ResetBigCond2Cnt() { BigCond2CntSpecified = false; }

        /// <summary>
        /// Stored as a nullable enum so that absence is tracked like the int fields. TwosComplement
        /// writes the enum as its integer value, so both sides must agree on the numbering of
        /// TaskType as well as on tag 10.
        /// </summary>
        private TaskType? _taskType;
        [ProtoMember(10, IsRequired = false, Name = @"taskType", DataFormat = DataFormat.TwosComplement)]
        public TaskType taskType
        {
            // Unlike the other getters, an unset taskType falls back to the named member
            // enmTaskType_None rather than default(TaskType). The value read when tag 10 is absent
            // therefore depends on that member, not on the enum's zero.
            get { return _taskType ?? TaskType.enmTaskType_None; }
            set { _taskType = value;}
        }

        /// <summary>Gets or sets whether "taskType" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool taskTypeSpecified
        {
            get { return _taskType != null; }
            // Turning presence on for an unset taskType stores enmTaskType_None, the getter's
            // fallback, as an explicit value that is then serialized.
            set { if (value == (_taskType == null)) _taskType = value ? this.taskType : (TaskType?)null; }
        }
        private bool ShouldSerializetaskType() { return taskTypeSpecified; }
        private void ResettaskType() { taskTypeSpecified = false; }

        private int? _nTaskScore;
        [ProtoMember(11, IsRequired = false, Name = @"nTaskScore", DataFormat = DataFormat.TwosComplement)]
        public int nTaskScore
        {
            get { return _nTaskScore ?? default(int); }
            set { _nTaskScore = value;}
        }

        /// <summary>Gets or sets whether "nTaskScore" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTaskScoreSpecified
        {
            get { return _nTaskScore != null; }
            set { if (value == (_nTaskScore == null)) _nTaskScore = value ? this.nTaskScore : (int?)null; }
        }
        private bool ShouldSerializenTaskScore() { return nTaskScoreSpecified; }
        private void ResetnTaskScore() { nTaskScoreSpecified = false; }

        private int? _nTodayCompletedCnt;
        [ProtoMember(12, IsRequired = false, Name = @"nTodayCompletedCnt", DataFormat = DataFormat.TwosComplement)]
        public int nTodayCompletedCnt
        {
            get { return _nTodayCompletedCnt ?? default(int); }
            set { _nTodayCompletedCnt = value;}
        }

        /// <summary>Gets or sets whether "nTodayCompletedCnt" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTodayCompletedCntSpecified
        {
            get { return _nTodayCompletedCnt != null; }
            set { if (value == (_nTodayCompletedCnt == null)) _nTodayCompletedCnt = value ? this.nTodayCompletedCnt : (int?)null; }
        }
        private bool ShouldSerializenTodayCompletedCnt() { return nTodayCompletedCntSpecified; }
        private void ResetnTodayCompletedCnt() { nTodayCompletedCntSpecified = false; }

        /// <summary>
        /// Tag 13 is the highest tag declared here. A new field needs a tag number not already used
        /// in this class, or old and new peers will misread each other's data.
        /// </summary>
        private int? _nTodayResetCnt;
        [ProtoMember(13, IsRequired = false, Name = @"nTodayResetCnt", DataFormat = DataFormat.TwosComplement)]
        public int nTodayResetCnt
        {
            get { return _nTodayResetCnt ?? default(int); }
            set { _nTodayResetCnt = value;}
        }

        /// <summary>Gets or sets whether "nTodayResetCnt" is specified</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTodayResetCntSpecified
        {
            get { return _nTodayResetCnt != null; }
            set { if (value == (_nTodayResetCnt == null)) _nTodayResetCnt = value ? this.nTodayResetCnt : (int?)null; }
        }
        private bool ShouldSerializenTodayResetCnt() { return nTodayResetCntSpecified; }
        private void ResetnTodayResetCnt() { nTodayResetCntSpecified = false; }

        /// <summary>
        /// Per-instance extension storage, as in PKPlayerInfo. Unknown tags from a peer with more
        /// fields survive when a TaskInfo is decoded and then encoded again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
