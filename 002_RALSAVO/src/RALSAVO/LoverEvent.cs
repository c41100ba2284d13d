#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoverEvent")]
  public class LoverEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means field 1 was never set or read, and the field is then left out of the output even
    /// though roleID reads as 0.
    /// </summary>
    private long? _roleID;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, so a negative ID such as -1 takes ten
    /// bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      // Unset reads as 0, so code that must tell a missing ID from a real 0 has to check
      // roleIDSpecified instead.
      get { return _roleID ?? default(long); }
      // Any assignment, including 0, marks the field present so that it will be written.
      set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
      // This acts only when the request differs from the current state. With _roleID null, setting
      // true stores the getter's fallback 0, so the field is then written as 0. With _roleID
      // holding 7, setting false clears it to null, and setting true leaves the 7 untouched.
      set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by name through reflection, calls it before writing field 1,
    /// and skips the field when it returns false.
    /// </summary>
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    /// <summary>
    /// Found by name in the same way, this returns the field to unset through the Specified setter
    /// rather than storing 0.
    /// </summary>
    private void ResetroleID() { roleIDSpecified = false; }

    private long? _loverID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long loverID
    {
      get { return _loverID ?? default(long); }
      set { _loverID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loverIDSpecified
    {
      get { return _loverID != null; }
      set { if (value == (_loverID == null)) _loverID = value ? loverID : (long?)null; }
    }
    private bool ShouldSerializeloverID() { return loverIDSpecified; }
    private void ResetloverID() { loverIDSpecified = false; }

    private LoverEventType? _loverEventType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loverEventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LoverEventType loverEventType
    {
      // An unset event type reads as enmLoverEvent_None, the same as one explicitly set to that
      // value; only loverEventTypeSpecified tells the two apart.
      get { return _loverEventType ?? LoverEventType.enmLoverEvent_None; }
      set { _loverEventType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loverEventTypeSpecified
    {
      get { return _loverEventType != null; }
      set { if (value == (_loverEventType == null)) _loverEventType = value ? loverEventType : (LoverEventType?)null; }
    }
    private bool ShouldSerializeloverEventType() { return loverEventTypeSpecified; }
    private void ResetloverEventType() { loverEventTypeSpecified = false; }

    private int? _loverCnt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loverCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loverCnt
    {
      get { return _loverCnt ?? default(int); }
      set { _loverCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loverCntSpecified
    {
      get { return _loverCnt != null; }
      set { if (value == (_loverCnt == null)) _loverCnt = value ? loverCnt : (int?)null; }
    }
    private bool ShouldSerializeloverCnt() { return loverCntSpecified; }
    private void ResetloverCnt() { loverCntSpecified = false; }

    /// <summary>
    /// The level pair here and the value pair at fields 7 and 8 are independent optional fields.
    /// Nothing in this class requires both halves of a pair to be set together, and an unset half
    /// reads as 0.
    /// </summary>
    private int? _oldLoverLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"oldLoverLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldLoverLevel
    {
      get { return _oldLoverLevel ?? default(int); }
      set { _oldLoverLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool oldLoverLevelSpecified
    {
      get { return _oldLoverLevel != null; }
      set { if (value == (_oldLoverLevel == null)) _oldLoverLevel = value ? oldLoverLevel : (int?)null; }
    }
    private bool ShouldSerializeoldLoverLevel() { return oldLoverLevelSpecified; }
    private void ResetoldLoverLevel() { oldLoverLevelSpecified = false; }

    private int? _newLoverLevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"newLoverLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newLoverLevel
    {
      get { return _newLoverLevel ?? default(int); }
      set { _newLoverLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool newLoverLevelSpecified
    {
      get { return _newLoverLevel != null; }
      set { if (value == (_newLoverLevel == null)) _newLoverLevel = value ? newLoverLevel : (int?)null; }
    }
    private bool ShouldSerializenewLoverLevel() { return newLoverLevelSpecified; }
    private void ResetnewLoverLevel() { newLoverLevelSpecified = false; }

    private int? _oldLoverValue;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"oldLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldLoverValue
    {
      get { return _oldLoverValue ?? default(int); }
      set { _oldLoverValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool oldLoverValueSpecified
    {
      get { return _oldLoverValue != null; }
      set { if (value == (_oldLoverValue == null)) _oldLoverValue = value ? oldLoverValue : (int?)null; }
    }
    private bool ShouldSerializeoldLoverValue() { return oldLoverValueSpecified; }
    private void ResetoldLoverValue() { oldLoverValueSpecified = false; }

    private int? _newLoverValue;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"newLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newLoverValue
    {
      get { return _newLoverValue ?? default(int); }
      set { _newLoverValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool newLoverValueSpecified
    {
      get { return _newLoverValue != null; }
      set { if (value == (_newLoverValue == null)) _newLoverValue = value ? newLoverValue : (int?)null; }
    }
    private bool ShouldSerializenewLoverValue() { return newLoverValueSpecified; }
    private void ResetnewLoverValue() { newLoverValueSpecified = false; }

    /// <summary>
    /// This nested message has no Specified pair: null means absent and nothing is written. A
    /// non-null instance is written as a length-delimited sub-message under field 9, even if none
    /// of its own fields are set.
    /// </summary>
    private LoverInfo _stCurLoverInfo;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stCurLoverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoverInfo stCurLoverInfo
    {
      get { return _stCurLoverInfo; }
      set { _stCurLoverInfo = value; }
    }

    private Answer? _confessAnswer;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"confessAnswer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Answer confessAnswer
    {
      // An unset answer falls back to enmAnswer_Refuse, so an event that never carried field 10
      // still reads as that value; check confessAnswerSpecified before acting on the answer.
      get { return _confessAnswer ?? Answer.enmAnswer_Refuse; }
      set { _confessAnswer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool confessAnswerSpecified
    {
      get { return _confessAnswer != null; }
      set { if (value == (_confessAnswer == null)) _confessAnswer = value ? confessAnswer : (Answer?)null; }
    }
    private bool ShouldSerializeconfessAnswer() { return confessAnswerSpecified; }
    private void ResetconfessAnswer() { confessAnswerSpecified = false; }

    private int? _roleDanceGrade;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"roleDanceGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleDanceGrade
    {
      get { return _roleDanceGrade ?? default(int); }
      set { _roleDanceGrade = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleDanceGradeSpecified
    {
      get { return _roleDanceGrade != null; }
      set { if (value == (_roleDanceGrade == null)) _roleDanceGrade = value ? roleDanceGrade : (int?)null; }
    }
    private bool ShouldSerializeroleDanceGrade() { return roleDanceGradeSpecified; }
    private void ResetroleDanceGrade() { roleDanceGradeSpecified = false; }

    /// <summary>
    /// Like roleDanceGrade, this reads as 0 when absent and is written only once assigned or marked
    /// specified.
    /// </summary>
    private int? _loverDanceGrade;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"loverDanceGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loverDanceGrade
    {
      get { return _loverDanceGrade ?? default(int); }
      set { _loverDanceGrade = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loverDanceGradeSpecified
    {
      get { return _loverDanceGrade != null; }
      set { if (value == (_loverDanceGrade == null)) _loverDanceGrade = value ? loverDanceGrade : (int?)null; }
    }
    private bool ShouldSerializeloverDanceGrade() { return loverDanceGradeSpecified; }
    private void ResetloverDanceGrade() { loverDanceGradeSpecified = false; }
    /// <summary>
    /// Holds fields with unrecognised numbers seen while reading, so writing the object back out
    /// keeps them; it stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net, which creates the extension store on first use when
    /// createIfMissing is true and otherwise may hand back null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
