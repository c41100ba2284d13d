#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    /// <summary>
    /// Declares nineteen fields numbered 1 through 19 in declaration order. The ProtoMember number,
    /// not the C# name, identifies a field on the wire, so renaming a property keeps compatibility,
    /// but renumbering or reusing a number breaks exchange with peers that still use the old
    /// numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoverInfo")]
    public class LoverInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was neither set nor received; any non-null value, including 0, counts
        /// as present and is written.
        /// </summary>
        private long? _roleID;
        /// <summary>
        /// TwosComplement writes the long as a plain varint: small non-negative values take one or
        /// two bytes, but any negative value takes the full ten bytes. Changing the data format
        /// changes the wire encoding that peers expect.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // Reading an unset field yields 0, so callers cannot tell absent from zero through
            // this getter; roleIDSpecified is the presence test.
            get { return _roleID ?? default(long); }
            // Any assignment, even of 0, stores a value and so marks the field present and
            // serializable.
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get => this._roleID != null;
            // Acts only when the requested state differs from the current one. With _roleID null,
            // setting true stores the getter's fallback 0, making the field present with value 0.
            // With _roleID 42, setting false clears it to null. Setting true while 42 is stored
            // leaves 42 untouched.
            set { if (value == (this._roleID == null)) this._roleID = value ? this.roleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds this by its naming pattern before writing field 1 and skips the field
        /// when it returns false; being private does not hide it from the library.
        /// </summary>
        private bool ShouldSerializeroleID() => roleIDSpecified;
        /// <summary>
        /// Also found by naming pattern; it returns the field to the unset, unwritten state rather
        /// than writing 0.
        /// </summary>
        private void ResetroleID() => roleIDSpecified = false;
        private long? _loverID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get => this._loverID != null;
            set { if (value == (this._loverID == null)) this._loverID = value ? this.loverID : (long?)null; }
        }
        private bool ShouldSerializeloverID() => loverIDSpecified;
        private void ResetloverID() => loverIDSpecified = false;
        /// <summary>
        /// Unlike the scalar fields, this nested message has no Specified flag: presence is just a
        /// non-null reference, protobuf-net writes nothing for null, and on reading field 3 it
        /// fills a FriendInfo and assigns it here.
        /// </summary>
        private FriendInfo _loverFrindship;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"loverFrindship", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FriendInfo loverFrindship
        {
            // Returns the stored reference itself, so changes made through it alter this message's
            // nested data.
            get { return _loverFrindship; }
            set { _loverFrindship = value; }
        }
        /// <summary>
        /// With TwosComplement an int is sign-extended to 64 bits before varint encoding, so -1
        /// costs ten bytes while 1 costs one; the same holds for every int field below.
        /// </summary>
        private int? _loverType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"loverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loverType
        {
            get { return _loverType ?? default(int); }
            set { _loverType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverTypeSpecified
        {
            get => this._loverType != null;
            set { if (value == (this._loverType == null)) this._loverType = value ? this.loverType : (int?)null; }
        }
        private bool ShouldSerializeloverType() => loverTypeSpecified;
        private void ResetloverType() => loverTypeSpecified = false;
        private int? _loverLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"loverLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loverLevel
        {
            get { return _loverLevel ?? default(int); }
            set { _loverLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverLevelSpecified
        {
            get => this._loverLevel != null;
            set { if (value == (this._loverLevel == null)) this._loverLevel = value ? this.loverLevel : (int?)null; }
        }
        private bool ShouldSerializeloverLevel() => loverLevelSpecified;
        private void ResetloverLevel() => loverLevelSpecified = false;
        /// <summary>
        /// Null marks the string absent; an empty string is a present value and is written as a
        /// zero-length field 6.
        /// </summary>
        private string _LevelTitle;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LevelTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LevelTitle
        {
            // Falls back to an empty string so reads never yield null. As a result, an absent
            // title and an explicitly empty one read the same, and only LevelTitleSpecified tells
            // them apart.
            get { return _LevelTitle ?? ""; }
            set { _LevelTitle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelTitleSpecified
        {
            get => this._LevelTitle != null;
            // Setting true on an absent title stores the empty-string fallback, making field 6
            // present and written with zero length; setting false on any stored title, empty or
            // not, drops it back to null.
            set { if (value == (this._LevelTitle == null)) this._LevelTitle = value ? this.LevelTitle : (string)null; }
        }
        private bool ShouldSerializeLevelTitle() => LevelTitleSpecified;
        private void ResetLevelTitle() => LevelTitleSpecified = false;
        private int? _totalLoverValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"totalLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalLoverValue
        {
            get { return _totalLoverValue ?? default(int); }
            set { _totalLoverValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool totalLoverValueSpecified
        {
            get => this._totalLoverValue != null;
            set { if (value == (this._totalLoverValue == null)) this._totalLoverValue = value ? this.totalLoverValue : (int?)null; }
        }
        private bool ShouldSerializetotalLoverValue() => totalLoverValueSpecified;
        private void ResettotalLoverValue() => totalLoverValueSpecified = false;
        private int? _todayLoverValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"todayLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int todayLoverValue
        {
            get { return _todayLoverValue ?? default(int); }
            set { _todayLoverValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool todayLoverValueSpecified
        {
            get => this._todayLoverValue != null;
            set { if (value == (this._todayLoverValue == null)) this._todayLoverValue = value ? this.todayLoverValue : (int?)null; }
        }
        private bool ShouldSerializetodayLoverValue() => todayLoverValueSpecified;
        private void ResettodayLoverValue() => todayLoverValueSpecified = false;
        /// <summary>
        /// Nothing in this class computes or checks this against totalLoverValue, todayLoverValue
        /// or loverLevel, so whoever fills the message must keep them consistent.
        /// </summary>
        private int? _nextLevelLoverValue;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nextLevelLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextLevelLoverValue
        {
            get { return _nextLevelLoverValue ?? default(int); }
            set { _nextLevelLoverValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nextLevelLoverValueSpecified
        {
            get => this._nextLevelLoverValue != null;
            set { if (value == (this._nextLevelLoverValue == null)) this._nextLevelLoverValue = value ? this.nextLevelLoverValue : (int?)null; }
        }
        private bool ShouldSerializenextLevelLoverValue() => nextLevelLoverValueSpecified;
        private void ResetnextLevelLoverValue() => nextLevelLoverValueSpecified = false;
        /// <summary>
        /// Kept as a raw long with no unit or epoch conversion here; the getter returns 0 both when
        /// unset and when 0 was sent.
        /// </summary>
        private long? _confressTime;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"confressTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long confressTime
        {
            get { return _confressTime ?? default(long); }
            set { _confressTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confressTimeSpecified
        {
            get => this._confressTime != null;
            set { if (value == (this._confressTime == null)) this._confressTime = value ? this.confressTime : (long?)null; }
        }
        private bool ShouldSerializeconfressTime() => confressTimeSpecified;
        private void ResetconfressTime() => confressTimeSpecified = false;
        private long? _marryTime;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"marryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long marryTime
        {
            get { return _marryTime ?? default(long); }
            set { _marryTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool marryTimeSpecified
        {
            get => this._marryTime != null;
            set { if (value == (this._marryTime == null)) this._marryTime = value ? this.marryTime : (long?)null; }
        }
        private bool ShouldSerializemarryTime() => marryTimeSpecified;
        private void ResetmarryTime() => marryTimeSpecified = false;
        /// <summary>
        /// Carried as an int, not a bool, so any integer passes through unchanged; the class does
        /// not restrict it to 0 and 1.
        /// </summary>
        private int? _ifMarry;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ifMarry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ifMarry
        {
            get { return _ifMarry ?? default(int); }
            set { _ifMarry = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ifMarrySpecified
        {
            get => this._ifMarry != null;
            set { if (value == (this._ifMarry == null)) this._ifMarry = value ? this.ifMarry : (int?)null; }
        }
        private bool ShouldSerializeifMarry() => ifMarrySpecified;
        private void ResetifMarry() => ifMarrySpecified = false;
        private int? _curKeepsakeID;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"curKeepsakeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curKeepsakeID
        {
            get { return _curKeepsakeID ?? default(int); }
            set { _curKeepsakeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool curKeepsakeIDSpecified
        {
            get => this._curKeepsakeID != null;
            set { if (value == (this._curKeepsakeID == null)) this._curKeepsakeID = value ? this.curKeepsakeID : (int?)null; }
        }
        private bool ShouldSerializecurKeepsakeID() => curKeepsakeIDSpecified;
        private void ResetcurKeepsakeID() => curKeepsakeIDSpecified = false;
        /// <summary>
        /// No length limit is applied here; protobuf-net writes the whole string as UTF-8 in field
        /// 14.
        /// </summary>
        private string _loveDeclaration;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"loveDeclaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loveDeclaration
        {
            get { return _loveDeclaration ?? ""; }
            set { _loveDeclaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loveDeclarationSpecified
        {
            get => this._loveDeclaration != null;
            set { if (value == (this._loveDeclaration == null)) this._loveDeclaration = value ? this.loveDeclaration : (string)null; }
        }
        private bool ShouldSerializeloveDeclaration() => loveDeclarationSpecified;
        private void ResetloveDeclaration() => loveDeclarationSpecified = false;
        /// <summary>
        /// A single long that the class stores and returns without splitting or interpreting its
        /// bits.
        /// </summary>
        private long? _skills;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long skills
        {
            get { return _skills ?? default(long); }
            set { _skills = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillsSpecified
        {
            get => this._skills != null;
            set { if (value == (this._skills == null)) this._skills = value ? this.skills : (long?)null; }
        }
        private bool ShouldSerializeskills() => skillsSpecified;
        private void Resetskills() => skillsSpecified = false;
        private int? _nKeepsakeLevel;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"nKeepsakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeLevel
        {
            get { return _nKeepsakeLevel ?? default(int); }
            set { _nKeepsakeLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeLevelSpecified
        {
            get => this._nKeepsakeLevel != null;
            set { if (value == (this._nKeepsakeLevel == null)) this._nKeepsakeLevel = value ? this.nKeepsakeLevel : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeLevel() => nKeepsakeLevelSpecified;
        private void ResetnKeepsakeLevel() => nKeepsakeLevelSpecified = false;
        private int? _nKeepsakeSEID;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"nKeepsakeSEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeSEID
        {
            get { return _nKeepsakeSEID ?? default(int); }
            set { _nKeepsakeSEID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeSEIDSpecified
        {
            get => this._nKeepsakeSEID != null;
            set { if (value == (this._nKeepsakeSEID == null)) this._nKeepsakeSEID = value ? this.nKeepsakeSEID : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeSEID() => nKeepsakeSEIDSpecified;
        private void ResetnKeepsakeSEID() => nKeepsakeSEIDSpecified = false;
        /// <summary>
        /// Carried as-is like the other counters; no relation to nNextKeepsakeValue or
        /// nKeepsakeLevel is enforced here.
        /// </summary>
        private int? _nCurKeepsakeValue;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"nCurKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCurKeepsakeValue
        {
            get { return _nCurKeepsakeValue ?? default(int); }
            set { _nCurKeepsakeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCurKeepsakeValueSpecified
        {
            get => this._nCurKeepsakeValue != null;
            set { if (value == (this._nCurKeepsakeValue == null)) this._nCurKeepsakeValue = value ? this.nCurKeepsakeValue : (int?)null; }
        }
        private bool ShouldSerializenCurKeepsakeValue() => nCurKeepsakeValueSpecified;
        private void ResetnCurKeepsakeValue() => nCurKeepsakeValueSpecified = false;
        private int? _nNextKeepsakeValue;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"nNextKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nNextKeepsakeValue
        {
            get { return _nNextKeepsakeValue ?? default(int); }
            set { _nNextKeepsakeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNextKeepsakeValueSpecified
        {
            get => this._nNextKeepsakeValue != null;
            set { if (value == (this._nNextKeepsakeValue == null)) this._nNextKeepsakeValue = value ? this.nNextKeepsakeValue : (int?)null; }
        }
        private bool ShouldSerializenNextKeepsakeValue() => nNextKeepsakeValueSpecified;
        private void ResetnNextKeepsakeValue() => nNextKeepsakeValueSpecified = false;
        /// <summary>
        /// Starts null and is created only when protobuf-net must hold a field this contract does
        /// not declare, or when asked with createIfMissing. Those raw fields are written back out
        /// on serialization, so a message that is read and re-sent keeps data it has no property
        /// for.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference. The
        /// field is passed by ref so the helper can assign a new extension object on first use and
        /// hand back the same one afterwards.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses tags 1 to 4 and 6 to 11, and no member claims tag 5. An incoming field 5 therefore
    /// lands in the extension object instead of a property, and any member later given tag 5 would
    /// start binding such data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateFriendBaseInfo")]
    public class UpdateFriendBaseInfo : global::ProtoBuf.IExtensible
    {
        private string _accountID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"accountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountID
        {
            // A string id, unlike the numeric ids in LoverInfo; absent and empty both read as an
            // empty string here.
            get { return _accountID ?? ""; }
            set { _accountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool accountIDSpecified
        {
            get => this._accountID != null;
            set { if (value == (this._accountID == null)) this._accountID = value ? this.accountID : (string)null; }
        }
        private bool ShouldSerializeaccountID() => accountIDSpecified;
        private void ResetaccountID() => accountIDSpecified = false;
        private string _friendname;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"friendname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string friendname
        {
            get { return _friendname ?? ""; }
            set { _friendname = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendnameSpecified
        {
            get => this._friendname != null;
            set { if (value == (this._friendname == null)) this._friendname = value ? this.friendname : (string)null; }
        }
        private bool ShouldSerializefriendname() => friendnameSpecified;
        private void Resetfriendname() => friendnameSpecified = false;
        /// <summary>
        /// The nullable enum keeps absence distinct from every Gender value, including the Unknown
        /// member the getter falls back to.
        /// </summary>
        private Gender? _gender;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // When field 3 was not sent this returns enmGender_Unknown, and an explicitly sent
            // Unknown reads the same; genderSpecified separates the two cases.
            get { return _gender ?? Gender.enmGender_Unknown; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get => this._gender != null;
            set { if (value == (this._gender == null)) this._gender = value ? this.gender : (Gender?)null; }
        }
        private bool ShouldSerializegender() => genderSpecified;
        private void Resetgender() => genderSpecified = false;
        private int? _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get => this._level != null;
            set { if (value == (this._level == null)) this._level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() => levelSpecified;
        private void Resetlevel() => levelSpecified = false;
        /// <summary>
        /// A uint with TwosComplement is an unsigned varint, so every value up to uint.MaxValue
        /// encodes in at most five bytes and there is no negative case.
        /// </summary>
        private uint? _birthday;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint birthday
        {
            get { return _birthday ?? default(uint); }
            set { _birthday = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool birthdaySpecified
        {
            get => this._birthday != null;
            set { if (value == (this._birthday == null)) this._birthday = value ? this.birthday : (uint?)null; }
        }
        private bool ShouldSerializebirthday() => birthdaySpecified;
        private void Resetbirthday() => birthdaySpecified = false;
        private uint? _address;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint address
        {
            get { return _address ?? default(uint); }
            set { _address = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addressSpecified
        {
            get => this._address != null;
            set { if (value == (this._address == null)) this._address = value ? this.address : (uint?)null; }
        }
        private bool ShouldSerializeaddress() => addressSpecified;
        private void Resetaddress() => addressSpecified = false;
        private uint? _label;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"label", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint label
        {
            get { return _label ?? default(uint); }
            set { _label = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool labelSpecified
        {
            get => this._label != null;
            set { if (value == (this._label == null)) this._label = value ? this.label : (uint?)null; }
        }
        private bool ShouldSerializelabel() => labelSpecified;
        private void Resetlabel() => labelSpecified = false;
        private FriendType? _friendType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendType friendType
        {
            // Absent reads as enmFriendType_None; check friendTypeSpecified before treating None
            // as a choice the sender made.
            get { return _friendType ?? FriendType.enmFriendType_None; }
            set { _friendType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendTypeSpecified
        {
            get => this._friendType != null;
            // Setting true on an absent field stores enmFriendType_None as an explicit value, so
            // field 9 is then written even though the getter's result does not change.
            set { if (value == (this._friendType == null)) this._friendType = value ? this.friendType : (FriendType?)null; }
        }
        private bool ShouldSerializefriendType() => friendTypeSpecified;
        private void ResetfriendType() => friendTypeSpecified = false;
        private int? _friendshipLevel;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"friendshipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendshipLevel
        {
            get { return _friendshipLevel ?? default(int); }
            set { _friendshipLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendshipLevelSpecified
        {
            get => this._friendshipLevel != null;
            set { if (value == (this._friendshipLevel == null)) this._friendshipLevel = value ? this.friendshipLevel : (int?)null; }
        }
        private bool ShouldSerializefriendshipLevel() => friendshipLevelSpecified;
        private void ResetfriendshipLevel() => friendshipLevelSpecified = false;
        private int? _option;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"option", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option
        {
            // A plain int under the same presence rules; nothing in this class limits its range.
            get { return _option ?? default(int); }
            set { _option = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool optionSpecified
        {
            get => this._option != null;
            set { if (value == (this._option == null)) this._option = value ? this.option : (int?)null; }
        }
        private bool ShouldSerializeoption() => optionSpecified;
        private void Resetoption() => optionSpecified = false;
        /// <summary>
        /// Separate from LoverInfo's. Each instance keeps its own unknown fields, so copying
        /// properties into a new instance does not carry them over.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
