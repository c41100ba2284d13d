/*
 * Defines protobuf-net message contracts for an arena record and two activity-info messages. Each
 * field is backed by a nullable, so an unset field can be told apart from one set to its default.
 * Each public property returns the default when its backing value is null, and a matching
 * Specified property, ShouldSerialize method and Reset method expose and clear that presence, so
 * the serializer writes only fields that were assigned or read from the wire. Every class also
 * holds an extension object through IExtensible. Nested ItemBase messages reach UsualActDetailInfo
 * through its prizes list, which is created with the object and never replaced.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    /// <summary>
    /// Six optional scalar fields numbered 1 to 6; the numbers, not the property names, identify
    /// each field on the wire, so renumbering one breaks reading of data written earlier.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"ArenaRecord")]
    public class ArenaRecord : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or was absent from the decoded message; aimid alone
        /// is 64-bit, every other scalar in this class is a 32-bit int.
        /// </summary>
        private long? _aimid;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value costs ten bytes: aimid = -1 is
        /// sign-extended and encoded in ten bytes, while 1 takes one byte.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"aimid", DataFormat = DataFormat.TwosComplement)]
        public long aimid
        {
            // Reading an unset field yields 0 rather than throwing, so callers that must tell
            // absent from zero check aimidSpecified instead.
            get { return _aimid ?? default(long); }
            // Assigning any value, including 0, marks the field present, so it is written on the
            // next serialize.
            set { _aimid = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids; it only mirrors whether _aimid holds a value.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool aimidSpecified
        {
            get { return _aimid != null; }
            // The assignment runs only when the requested presence differs from the current one:
            // setting true on a null field stores the getter result, making it an explicit 0;
            // setting false clears it; setting true on a field already holding 5 leaves 5
            // untouched.
            set { if (value == (_aimid == null)) _aimid = value ? aimid : (long?)null; }
        }
        /// <summary>
        /// The serializer consults methods named by this ShouldSerialize pattern, so an unset field
        /// is skipped entirely rather than written as 0.
        /// </summary>
        private bool ShouldSerializeaimid() { return aimidSpecified; }
        /// <summary>
        /// Returns the field to unset by going through the Specified setter, which nulls the
        /// backing value.
        /// </summary>
        private void Resetaimid() { aimidSpecified = false; }

        private int? _playerType;
        [ProtoMember(2, IsRequired = false, Name = @"playerType", DataFormat = DataFormat.TwosComplement)]
        public int playerType
        {
            get { return _playerType ?? default(int); }
            set { _playerType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool playerTypeSpecified
        {
            get { return _playerType != null; }
            set { if (value == (_playerType == null)) _playerType = value ? playerType : (int?)null; }
        }
        private bool ShouldSerializeplayerType() { return playerTypeSpecified; }
        private void ResetplayerType() { playerTypeSpecified = false; }

        private int? _timestamp;
        [ProtoMember(3, IsRequired = false, Name = @"timestamp", DataFormat = DataFormat.TwosComplement)]
        public int timestamp
        {
            get { return _timestamp ?? default(int); }
            set { _timestamp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool timestampSpecified
        {
            get { return _timestamp != null; }
            set { if (value == (_timestamp == null)) _timestamp = value ? timestamp : (int?)null; }
        }
        private bool ShouldSerializetimestamp() { return timestampSpecified; }
        private void Resettimestamp() { timestampSpecified = false; }

        private int? _result;
        [ProtoMember(4, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result ?? default(int); }
            set { _result = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool resultSpecified
        {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? result : (int?)null; }
        }
        private bool ShouldSerializeresult() { return resultSpecified; }
        private void Resetresult() { resultSpecified = false; }

        private int? _rankChange;
        /// <summary>
        /// Any negative rankChange is written as a ten-byte varint under TwosComplement, the same
        /// as a negative aimid.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"rankChange", DataFormat = DataFormat.TwosComplement)]
        public int rankChange
        {
            get { return _rankChange ?? default(int); }
            set { _rankChange = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rankChangeSpecified
        {
            get { return _rankChange != null; }
            set { if (value == (_rankChange == null)) _rankChange = value ? rankChange : (int?)null; }
        }
        private bool ShouldSerializerankChange() { return rankChangeSpecified; }
        private void ResetrankChange() { rankChangeSpecified = false; }

        private int? _aimRank;
        [ProtoMember(6, IsRequired = false, Name = @"aimRank", DataFormat = DataFormat.TwosComplement)]
        public int aimRank
        {
            get { return _aimRank ?? default(int); }
            set { _aimRank = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool aimRankSpecified
        {
            get { return _aimRank != null; }
            set { if (value == (_aimRank == null)) _aimRank = value ? aimRank : (int?)null; }
        }
        private bool ShouldSerializeaimRank() { return aimRankSpecified; }
        private void ResetaimRank() { aimRankSpecified = false; }
        /// <summary>
        /// Holds fields whose numbers this contract does not declare, so data read from a sender
        /// with extra fields can be written back out without losing them.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit implementation keeps this off the public surface; with createIfMissing
        /// false it can return null, and with true the helper allocates the object on first use and
        /// stores it through the ref.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single optional enum field; an enum with TwosComplement is written as its
    /// underlying integer value.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"UsualActFrameInfo")]
    public class UsualActFrameInfo : IExtensible
    {
        private UsualActType? _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public UsualActType type
        {
            // When absent, reads report enmUsualActType_Null, so an unset type and one explicitly
            // set to that member look the same unless typeSpecified is checked.
            get { return _type ?? UsualActType.enmUsualActType_Null; }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? type : (UsualActType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds seven optional scalars numbered 1 to 7 plus a repeated list of nested ItemBase
    /// messages under field 8.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"UsualActDetailInfo")]
    public class UsualActDetailInfo : IExtensible
    {
        /// <summary>
        /// Unlike UsualActFrameInfo, type here is a plain int rather than UsualActType, so no enum
        /// mapping is applied on read or write.
        /// </summary>
        private int? _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _process;
        [ProtoMember(3, IsRequired = false, Name = @"process", DataFormat = DataFormat.TwosComplement)]
        public int process
        {
            get { return _process ?? default(int); }
            set { _process = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool processSpecified
        {
            get { return _process != null; }
            set { if (value == (_process == null)) _process = value ? process : (int?)null; }
        }
        private bool ShouldSerializeprocess() { return processSpecified; }
        private void Resetprocess() { processSpecified = false; }

        private int? _totalProcess;
        [ProtoMember(4, IsRequired = false, Name = @"totalProcess", DataFormat = DataFormat.TwosComplement)]
        public int totalProcess
        {
            get { return _totalProcess ?? default(int); }
            set { _totalProcess = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool totalProcessSpecified
        {
            get { return _totalProcess != null; }
            set { if (value == (_totalProcess == null)) _totalProcess = value ? totalProcess : (int?)null; }
        }
        private bool ShouldSerializetotalProcess() { return totalProcessSpecified; }
        private void ResettotalProcess() { totalProcessSpecified = false; }

        private ActivityState? _state;
        [ProtoMember(5, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public ActivityState state
        {
            // Unset state reads as enmActivityState_UnReceive, the same as an explicit assignment
            // of that member; stateSpecified tells the two apart.
            get { return _state ?? ActivityState.enmActivityState_UnReceive; }
            set { _state = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            // Same presence toggle as the scalar fields: true on a null state stores
            // enmActivityState_UnReceive explicitly, false clears it.
            set { if (value == (_state == null)) _state = value ? state : (ActivityState?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private int? _danceScore;
        [ProtoMember(6, IsRequired = false, Name = @"danceScore", DataFormat = DataFormat.TwosComplement)]
        public int danceScore
        {
            get { return _danceScore ?? default(int); }
            set { _danceScore = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool danceScoreSpecified
        {
            get { return _danceScore != null; }
            set { if (value == (_danceScore == null)) _danceScore = value ? danceScore : (int?)null; }
        }
        private bool ShouldSerializedanceScore() { return danceScoreSpecified; }
        private void ResetdanceScore() { danceScoreSpecified = false; }

        private int? _musicid;
        [ProtoMember(7, IsRequired = false, Name = @"musicid", DataFormat = DataFormat.TwosComplement)]
        public int musicid
        {
            get { return _musicid ?? default(int); }
            set { _musicid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool musicidSpecified
        {
            get { return _musicid != null; }
            set { if (value == (_musicid == null)) _musicid = value ? musicid : (int?)null; }
        }
        private bool ShouldSerializemusicid() { return musicidSpecified; }
        private void Resetmusicid() { musicidSpecified = false; }

        /// <summary>
        /// Readonly and created with the instance, so prizes is never null, and an empty list
        /// writes nothing for field 8.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _prizes = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
        /// <summary>
        /// There is no Specified pair because repeated fields carry no presence flag. On
        /// deserialize, items are appended to this existing list, so merging into an instance that
        /// already has prizes concatenates rather than replaces.
        /// </summary>
        [ProtoMember(8, Name = @"prizes", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<RALSAVO.ItemBase> prizes
        {
            // Getter only: callers add, remove or clear items in place instead of swapping in
            // another list.
            get { return _prizes; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Same lazy extension lookup as the other two classes, each instance keeping its own
        /// unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
