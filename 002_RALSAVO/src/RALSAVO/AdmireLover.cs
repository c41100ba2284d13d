/*
 * Holds one admirer record as a protocol buffers message mapped by protobuf-net, with fourteen
 * optional fields tagged 1 to 14. Every field follows the same pattern. A nullable backing field
 * records whether a value was set, and the public property reads a default when it was not. A
 * matching Specified property exposes and toggles that presence, and private ShouldSerialize and
 * Reset methods let serializers and designers ask about it or clear it. Because of this, presence
 * rather than value decides what is written, so an unset field is left out of the output. Wire
 * fields this contract does not declare are kept in an extension object so they survive a read
 * followed by a write.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable lets .NET formatters copy the private fields directly. ProtoContract names the
    /// message, but on the wire members are matched by their ProtoMember numbers, not by their
    /// names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdmireLover")]
    public class AdmireLover : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field is nullable: null means the field was never set or was cleared, and
        /// that is what keeps it off the wire. The getters below hide the null by returning a
        /// default.
        /// </summary>
        private long? _admireID;
        private FriendType? _admireType;
        private uint? _admireValue;
        private uint? _goodwill;
        private string _roleName;
        private string _accountID;
        private PicType? _PicType;
        private int? _rolePicID;
        private Gender? _gender;
        private int? _level;
        private uint? _birthday;
        private long? _hobby;
        private uint? _constellation;
        private uint? _address;
        /// <summary>
        /// Tag 1 identifies this value on the wire, so renumbering or reusing a tag breaks data
        /// already written. TwosComplement writes the plain varint, which means a negative long
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"admireID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long admireID
        {
            // Reading an unset field returns 0, so a stored 0 and a missing value look the same
            // here; use admireIDSpecified to tell them apart.
            get { return _admireID ?? default(long); }
            // Any assignment marks the field present, including assigning 0, so it is then written
            // out even though it equals the default.
            set { _admireID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool admireIDSpecified
        {
            get { return _admireID != null; }
            set
            {
                // Acts only when the request changes presence. If the field is null, setting true
                // stores the current getter value, 0, so it is then written as 0. If the field
                // holds 42, setting false clears it to null. Setting true on 42 or false on null
                // leaves the field as it is.
                if (value == (_admireID == null))
                    _admireID = value ? this.admireID : (long?) null;
            }
        }
        /// <summary>
        /// Follows the ShouldSerialize naming convention so a serializer skips the member while it
        /// is unset; it can be private because it is found by reflection.
        /// </summary>
        private bool ShouldSerializeadmireID() {return admireIDSpecified;}
        /// <summary>
        /// Clears the field back to null through the Specified setter, and is found by name through
        /// the Reset convention.
        /// </summary>
        private void ResetadmireID() {admireIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"admireType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendType admireType
        {
            // An unset type reads as FriendType.enmFriendType_None. Assigning that same value
            // still marks the field present and puts tag 2 on the wire.
            get { return _admireType ?? FriendType.enmFriendType_None; }
            set { _admireType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool admireTypeSpecified
        {
            get { return _admireType != null; }
            set
            {
                if (value == (_admireType == null))
                    _admireType = value ? this.admireType : (FriendType?) null;
            }
        }
        private bool ShouldSerializeadmireType() {return admireTypeSpecified;}
        private void ResetadmireType() {admireTypeSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"admireValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint admireValue
        {
            get { return _admireValue ?? default(uint); }
            set { _admireValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool admireValueSpecified
        {
            get { return _admireValue != null; }
            set
            {
                if (value == (_admireValue == null))
                    _admireValue = value ? this.admireValue : (uint?) null;
            }
        }
        private bool ShouldSerializeadmireValue() {return admireValueSpecified;}
        private void ResetadmireValue() {admireValueSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodwill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint goodwill
        {
            get { return _goodwill ?? default(uint); }
            set { _goodwill = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goodwillSpecified
        {
            get { return _goodwill != null; }
            set
            {
                if (value == (_goodwill == null))
                    _goodwill = value ? this.goodwill : (uint?) null;
            }
        }
        private bool ShouldSerializegoodwill() {return goodwillSpecified;}
        private void Resetgoodwill() {goodwillSpecified = false;}
        
        /// <summary>
        /// Strings use the default length-prefixed encoding, so the TwosComplement choice does not
        /// apply to them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            // A never-set name and a null one both read as an empty string, so the getter cannot
            // tell an empty name from a missing one. Assigning null clears presence, while
            // assigning an empty string marks the field present and writes a zero-length value.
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
                // Setting true on an unset name stores string.Empty, which then serializes as an
                // empty string field.
                if (value == (_roleName == null))
                    _roleName = value ? this.roleName : (string) null;
            }
        }
        private bool ShouldSerializeroleName() {return roleNameSpecified;}
        private void ResetroleName() {roleNameSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountID
        {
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
                if (value == (_accountID == null))
                    _accountID = value ? this.accountID : (string) null;
            }
        }
        private bool ShouldSerializeaccountID() {return accountIDSpecified;}
        private void ResetaccountID() {accountIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PicType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PicType PicType
        {
            // The property shares the name of its enum type. In this expression C# resolves
            // PicType to the enum, so PicType.enmPicType_HeadGame reads the enum member rather
            // than this property.
            get { return _PicType ?? PicType.enmPicType_HeadGame; }
            set { _PicType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PicTypeSpecified
        {
            get { return _PicType != null; }
            set
            {
                if (value == (_PicType == null))
                    _PicType = value ? this.PicType : (PicType?) null;
            }
        }
        private bool ShouldSerializePicType() {return PicTypeSpecified;}
        private void ResetPicType() {PicTypeSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rolePicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rolePicID
        {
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
                if (value == (_rolePicID == null))
                    _rolePicID = value ? this.rolePicID : (int?) null;
            }
        }
        private bool ShouldSerializerolePicID() {return rolePicIDSpecified;}
        private void ResetrolePicID() {rolePicIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // Unset gender reads as Gender.enmGender_Unknown. As with the other enum fields, the
            // nullable field, not this default, decides whether tag 9 is written.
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
                if (value == (_gender == null))
                    _gender = value ? this.gender : (Gender?) null;
            }
        }
        private bool ShouldSerializegender() {return genderSpecified;}
        private void Resetgender() {genderSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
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
                if (value == (_level == null))
                    _level = value ? this.level : (int?) null;
            }
        }
        private bool ShouldSerializelevel() {return levelSpecified;}
        private void Resetlevel() {levelSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint birthday
        {
            get { return _birthday ?? default(uint); }
            set { _birthday = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool birthdaySpecified
        {
            get { return _birthday != null; }
            set
            {
                if (value == (_birthday == null))
                    _birthday = value ? this.birthday : (uint?) null;
            }
        }
        private bool ShouldSerializebirthday() {return birthdaySpecified;}
        private void Resetbirthday() {birthdaySpecified = false;}
        
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hobby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long hobby
        {
            // An unset hobby reads as 0; with TwosComplement, a negative value assigned here is
            // written as a ten-byte varint.
            get { return _hobby ?? default(long); }
            set { _hobby = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hobbySpecified
        {
            get { return _hobby != null; }
            set
            {
                if (value == (_hobby == null))
                    _hobby = value ? this.hobby : (long?) null;
            }
        }
        private bool ShouldSerializehobby() {return hobbySpecified;}
        private void Resethobby() {hobbySpecified = false;}
        
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint constellation
        {
            get { return _constellation ?? default(uint); }
            set { _constellation = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool constellationSpecified
        {
            get { return _constellation != null; }
            set
            {
                if (value == (_constellation == null))
                    _constellation = value ? this.constellation : (uint?) null;
            }
        }
        private bool ShouldSerializeconstellation() {return constellationSpecified;}
        private void Resetconstellation() {constellationSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                if (value == (_address == null))
                    _address = value ? this.address : (uint?) null;
            }
        }
        private bool ShouldSerializeaddress() {return addressSpecified;}
        private void Resetaddress() {addressSpecified = false;}
        /// <summary>
        /// Holds wire fields with tags this contract does not declare, so they are written back out
        /// after a round trip. The field stays null until the serializer first needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implementing the interface explicitly keeps this hook off the public surface. The
        /// library helper creates the extension object in the field on first use when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
