/*
 * Defines protobuf-net message contracts around role data: one update notification, plus request
 * and response pairs for getting a role's head pictures, adding a head picture, getting general
 * info for a list of role IDs, and getting rank info for role IDs under a rank type. Every scalar
 * field keeps a nullable backing field, so whether a field is present is tracked apart from its
 * value. The public getter substitutes a default when the field is absent, and the Specified
 * property reads or toggles presence. The private ShouldSerialize and Reset methods let
 * serializers skip absent fields, and repeated fields are getter-only lists created with the
 * object.
 */
namespace RALSAVO
{
    /// <summary>
    /// Carries a role's profile fields under tags 1 to 12. Any of them may be absent, so a receiver
    /// should check the Specified flags rather than treat a zero or empty value as sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBRolePersonUpdateNoti")]
    public class PDBRolePersonUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// A new instance has every field absent: each nullable backing field and stHeadPic start
        /// as null.
        /// </summary>
        public PDBRolePersonUpdateNoti() { }
        
        /// <summary>
        /// A null here keeps tag 1 off the wire, while the public getter still reports 0.
        /// </summary>
        private long? _nRoleID;
        /// <summary>
        /// The tag number and DataFormat are part of the wire contract with the peer. Changing
        /// either makes already-encoded messages decode into the wrong field or value.
        /// TwosComplement writes a negative number as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Absent reads as 0, so 0 alone cannot tell "not sent" from "sent as 0". Use
            // nRoleIDSpecified for that.
            get { return _nRoleID ?? default(long); }
            // Any assignment marks the field present, including 0. For example, nRoleID = 0 makes
            // nRoleIDSpecified true and tag 1 is then written with value 0.
            set { _nRoleID = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag out of XML output, while XmlSerializer still honours a property
        /// named with the Specified suffix when deciding whether to emit nRoleID. Browsable(false)
        /// hides it from property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
        get { return _nRoleID != null; }
        // Acts only when the requested state differs from the current one. On a fresh object,
        // setting true stores the getter's default, so _nRoleID becomes 0 and tag 1 is then
        // written as 0. With _nRoleID at 42, setting false nulls it, the getter returns 0 and
        // nothing is written. Setting true while it holds 42 leaves 42 untouched.
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net looks for a ShouldSerialize method named after the member and writes the
        /// member only when it returns true. Renaming the property without renaming this method
        /// silently drops that check.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        /// <summary>
        /// Clears presence through the Specified setter, which nulls the backing field. The name
        /// follows the ComponentModel Reset pattern for resetting a property to its default.
        /// </summary>
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private int? _nRolePersonType;
        /// <summary>
        /// Same presence pattern as nRoleID but with a 32-bit value. A negative int is still
        /// sign-extended to ten bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRolePersonType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRolePersonType
        {
            get { return _nRolePersonType ?? default(int); }
            set { _nRolePersonType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRolePersonTypeSpecified
        {
        get { return _nRolePersonType != null; }
        set { if (value == (_nRolePersonType == null)) _nRolePersonType = value ? this.nRolePersonType : (int?)null; }
        }
        private bool ShouldSerializenRolePersonType() { return nRolePersonTypeSpecified; }
        private void ResetnRolePersonType() { nRolePersonTypeSpecified = false; }

        private Gender? _gender;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // Absent reads as enmGender_Unknown rather than a bare zero. Use genderSpecified to
            // tell an absent gender from one explicitly sent as enmGender_Unknown.
            get { return _gender ?? Gender.enmGender_Unknown; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
        get { return _gender != null; }
        // Setting true on a fresh object stores enmGender_Unknown, which is then serialized as an
        // explicit value.
        set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        private string _szRoleName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szRoleName
        {
            // A null backing string reads as "". Assigning null through the setter makes the field
            // absent again, while assigning "" keeps it present, so an empty string is written
            // under tag 4.
            get { return _szRoleName ?? ""; }
            set { _szRoleName = value; }
        }        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szRoleNameSpecified
        {
        get { return _szRoleName != null; }
        // Setting true on a fresh object stores "" from the getter, so an empty string gets
        // written. Setting false nulls it.
        set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : null; }
        }
        private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
        private void ResetszRoleName() { szRoleNameSpecified = false; }

        private int? _nBirthday;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nBirthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nBirthday
        {
            // Read as a plain int with no format or range check here. When absent it reads as 0.
            get { return _nBirthday ?? default(int); }
            set { _nBirthday = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBirthdaySpecified
        {
        get { return _nBirthday != null; }
        set { if (value == (_nBirthday == null)) _nBirthday = value ? this.nBirthday : (int?)null; }
        }
        private bool ShouldSerializenBirthday() { return nBirthdaySpecified; }
        private void ResetnBirthday() { nBirthdaySpecified = false; }

        private int? _nCity;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nCity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCity
        {
            get { return _nCity ?? default(int); }
            set { _nCity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCitySpecified
        {
        get { return _nCity != null; }
        set { if (value == (_nCity == null)) _nCity = value ? this.nCity : (int?)null; }
        }
        private bool ShouldSerializenCity() { return nCitySpecified; }
        private void ResetnCity() { nCitySpecified = false; }

        private string _szWord;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"szWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szWord
        {
            // Same string presence pattern as szRoleName: absent and empty both read as "", and
            // only szWordSpecified tells them apart.
            get { return _szWord ?? ""; }
            set { _szWord = value; }
        }        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szWordSpecified
        {
        get { return _szWord != null; }
        set { if (value == (_szWord == null)) _szWord = value ? this.szWord : null; }
        }
        private bool ShouldSerializeszWord() { return szWordSpecified; }
        private void ResetszWord() { szWordSpecified = false; }

        /// <summary>
        /// A message-typed field with no nullable pair or Specified flag. Null means absent and the
        /// field is skipped on write. A non-null PicInfo is written as a nested message under tag
        /// 8.
        /// </summary>
        private PicInfo _stHeadPic = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stHeadPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute((string)null)]
        public PicInfo stHeadPic
        {
            get { return _stHeadPic; }
            set { _stHeadPic = value; }
        }

        private int? _nSetting;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nSetting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSetting
        {
            get { return _nSetting ?? default(int); }
            set { _nSetting = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSettingSpecified
        {
        get { return _nSetting != null; }
        set { if (value == (_nSetting == null)) _nSetting = value ? this.nSetting : (int?)null; }
        }
        private bool ShouldSerializenSetting() { return nSettingSpecified; }
        private void ResetnSetting() { nSettingSpecified = false; }

        private string _szQQ;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"szQQ", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szQQ
        {
            // Same string pattern as szRoleName: reading gives "" when absent, and only
            // szQQSpecified tells absent from empty.
            get { return _szQQ ?? ""; }
            set { _szQQ = value; }
        }        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szQQSpecified
        {
        get { return _szQQ != null; }
        set { if (value == (_szQQ == null)) _szQQ = value ? this.szQQ : null; }
        }
        private bool ShouldSerializeszQQ() { return szQQSpecified; }
        private void ResetszQQ() { szQQSpecified = false; }

        private int? _nNameRGB;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nNameRGB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nNameRGB
        {
            get { return _nNameRGB ?? default(int); }
            set { _nNameRGB = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNameRGBSpecified
        {
        get { return _nNameRGB != null; }
        set { if (value == (_nNameRGB == null)) _nNameRGB = value ? this.nNameRGB : (int?)null; }
        }
        private bool ShouldSerializenNameRGB() { return nNameRGBSpecified; }
        private void ResetnNameRGB() { nNameRGBSpecified = false; }

        private long? _nTel;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nTel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTel
        {
            // Held as a 64-bit value with the same presence pattern. When absent it reads as 0.
            get { return _nTel ?? default(long); }
            set { _nTel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTelSpecified
        {
        get { return _nTel != null; }
        set { if (value == (_nTel == null)) _nTel = value ? this.nTel : (long?)null; }
        }
        private bool ShouldSerializenTel() { return nTelSpecified; }
        private void ResetnTel() { nTelSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they are
        /// written back out when the object is serialized again. It stays null until requested with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this off the public surface.
        /// Extensible.GetExtensionObject creates the store through the ref argument when
        /// createIfMissing is true; otherwise it returns the current, possibly null, value.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries only a role ID. If nRoleID is never set, tag 1 is left out entirely rather than sent
    /// as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGetRolePicReq")]
    public class PDBGetRolePicReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBGetRolePicReq() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
        get { return _nRoleID != null; }
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs by name with PDBGetRolePicReq and holds an error code, the role ID under tag 2, and a
    /// repeated list of PicInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGetRolePicResp")]
    public class PDBGetRolePicResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBGetRolePicResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// Uses ZigZag (sint32) encoding, unlike the TwosComplement fields: -1 encodes as 1 and 1
        /// as 2, one byte each, where TwosComplement would spend ten bytes on -1. Both sides must
        /// use the same format, so switching it breaks decoding of negative and positive codes
        /// alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // Absent reads as 0. Check nErrorCodeSpecified to tell an absent code from one
            // explicitly sent as 0.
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
        /// The role ID sits at tag 2 here but at tag 1 in the request, because tag numbers are
        /// scoped to each message.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
        get { return _nRoleID != null; }
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// A repeated field with no Specified flag, so an empty list writes nothing under tag 3 and
        /// empty and absent decode the same. The list is readonly and getter-only, so protobuf-net
        /// adds into this instance when reading. Merging into an object that already holds items
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PicInfo> _arrHeadPic = new global::System.Collections.Generic.List<PicInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrHeadPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PicInfo> arrHeadPic
        {
            get { return _arrHeadPic; }
            }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a role ID with one PicInfo under tag 2. A null stHeadPic just leaves tag 2 out, and
    /// nothing here rejects it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBAddRolePicReq")]
    public class PDBAddRolePicReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBAddRolePicReq() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
        get { return _nRoleID != null; }
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private PicInfo _stHeadPic = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stHeadPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute((string)null)]
        public PicInfo stHeadPic
        {
            get { return _stHeadPic; }
            set { _stHeadPic = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds an error code under ZigZag tag 1, the role ID under tag 2 and a PicInfo under tag 3.
    /// The request keeps stHeadPic at tag 2, so the two classes cannot be decoded as each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBAddRolePicResp")]
    public class PDBAddRolePicResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBAddRolePicResp() {}
        
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
        get { return _nRoleID != null; }
        set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private PicInfo _stHeadPic = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stHeadPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute((string)null)]
        public PicInfo stHeadPic
        {
            get { return _stHeadPic; }
            set { _stHeadPic = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGetRoleListInfoReq")]
    public class PDBGetRoleListInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBGetRoleListInfoReq() {}
        
        /// <summary>
        /// No IsPacked option is set, so each ID is written as its own tagged varint. Order and
        /// duplicates are kept exactly as added, with no check here, and an empty list sends no tag
        /// 1 at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            get { return _arrRoleID; }
            }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Nothing in this class ties the length or order of arrRoleGeneralInfo to the arrRoleID list
    /// of the request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGetRoleListInfoResp")]
    public class PDBGetRoleListInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBGetRoleListInfoResp() {}
        
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
        /// Each element is written as a nested RoleGeneralInfo message under its own tag 2 entry,
        /// in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleGeneralInfo> _arrRoleGeneralInfo = new global::System.Collections.Generic.List<RoleGeneralInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRoleGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleGeneralInfo> arrRoleGeneralInfo
        {
            get { return _arrRoleGeneralInfo; }
            }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGetRoleRankInfoReq")]
    public class PDBGetRoleRankInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBGetRoleRankInfoReq() {}
        
        /// <summary>
        /// Same repeated ID list as in PDBGetRoleListInfoReq, at tag 1 and not packed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            get { return _arrRoleID; }
            }

        /// <summary>
        /// Absent reads as enmRankType_None. Use rankTypeSpecified to tell "not sent" from an
        /// explicit enmRankType_None.
        /// </summary>
        private RankType? _rankType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RankType rankType
        {
            get { return _rankType ?? RankType.enmRankType_None; }
            set { _rankType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankTypeSpecified
        {
        get { return _rankType != null; }
        set { if (value == (_rankType == null)) _rankType = value ? this.rankType : (RankType?)null; }
        }
        private bool ShouldSerializerankType() { return rankTypeSpecified; }
        private void ResetrankType() { rankTypeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds an error code, the rank type, a list of RoleGeneralInfo and a list of ints, under tags
    /// 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBGetRoleRankInfoResp")]
    public class PDBGetRoleRankInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBGetRoleRankInfoResp() {}
        
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
        /// Uses the same tag 2 and TwosComplement format as the request's rankType, but it is a
        /// separate field of this message and is not copied from the request by anything in this
        /// class.
        /// </summary>
        private RankType? _rankType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RankType rankType
        {
            get { return _rankType ?? RankType.enmRankType_None; }
            set { _rankType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankTypeSpecified
        {
        get { return _rankType != null; }
        set { if (value == (_rankType == null)) _rankType = value ? this.rankType : (RankType?)null; }
        }
        private bool ShouldSerializerankType() { return rankTypeSpecified; }
        private void ResetrankType() { rankTypeSpecified = false; }

        private readonly global::System.Collections.Generic.List<RoleGeneralInfo> _arrRoleGeneralInfo = new global::System.Collections.Generic.List<RoleGeneralInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrRoleGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleGeneralInfo> arrRoleGeneralInfo
        {
            get { return _arrRoleGeneralInfo; }
            }
  
        /// <summary>
        /// A separate repeated field from arrRoleGeneralInfo. This class does not enforce equal
        /// lengths, so any pairing by index between the two depends on whoever fills both lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrValue = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrValue
        {
            get { return _arrValue; }
            }

        /// <summary>
        /// Each instance owns its own unknown-field store, so fields not declared here survive a
        /// read and a later write of the same object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
