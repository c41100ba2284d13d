/*
 * Holds one record of a protobuf-net message whose fields the ProtoContract and ProtoMember
 * attributes map to numbers 1 through 15. Each value lives in a nullable backing field. Null means
 * the field was absent on the wire or never set, but the public property hides that by returning a
 * fixed default. The paired Specified property, ShouldSerialize method and Reset method all read
 * or clear that same backing field, so protobuf-net writes only fields that hold a value. Field
 * numbers the class does not recognize are kept in the extension object rather than dropped.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// 寻找情人数据
    /// </summary>
    [global::System.Serializable]
    [ProtoContract(Name = @"FindLover")]
    public class FindLover : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The nullable backing field separates "not sent" from "sent as zero". A roleID assigned 0
        /// is written, while a null one is skipped, yet both read back as 0 through the property.
        /// </summary>
        private long? _roleID;
        /// <summary>
        /// Field number 1 is the key on the wire, so renumbering breaks exchange with any peer
        /// built on the old numbers. TwosComplement encodes the value as a plain varint, which
        /// takes ten bytes for any negative value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // Reading never reveals absence, so callers that must tell a missing roleID from 0
            // have to check roleIDSpecified instead.
            get { return _roleID ?? default(long); }
            // Any assignment, including 0, marks the field present and so causes it to be
            // serialized.
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                // The setter acts only when the requested state differs from the current one.
                // Setting true while the field is null stores the getter's default 0, so the field
                // becomes present with value 0. Setting false while it holds 42 sets it back to
                // null. Setting true while it holds 42 changes nothing, so the stored value
                // survives.
                if (value == (_roleID == null))
                    _roleID = value ? roleID : (long?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this private method by its ShouldSerialize name pattern and skips
        /// member 1 when it returns false, so absent fields cost no bytes.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        /// <summary>
        /// Returns the field to the absent state by clearing it to null, the same result as
        /// roleIDSpecified = false.
        /// </summary>
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// For strings the reference itself serves as the presence flag: null is absent, while an
        /// empty string is present and is written as a zero-length field.
        /// </summary>
        private string _roleName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName ?? string.Empty; }
            // Assigning null here clears presence the same way roleNameSpecified = false does.
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            set
            {
                if (value == (_roleName == null))
                    _roleName = value ? roleName : (string)null;
            }
        }
        private bool ShouldSerializeroleName() { return roleNameSpecified; }
        private void ResetroleName() { roleNameSpecified = false; }

        private string _accountID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"accountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountID
        {
            // Uses "" where roleName uses string.Empty; both yield the same empty string.
            get { return _accountID ?? ""; }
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
                    _accountID = value ? accountID : (string)null;
            }
        }
        private bool ShouldSerializeaccountID() { return accountIDSpecified; }
        private void ResetaccountID() { accountIDSpecified = false; }

        private PicType? _PicType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PicType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PicType PicType
        {
            // An absent PicType reads as enmPicType_HeadGame, so a missing field and an explicitly
            // sent enmPicType_HeadGame look the same here; only PicTypeSpecified tells them apart.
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
                // Turning presence on stores the current getter result, which is
                // enmPicType_HeadGame when nothing was set before.
                if (value == (_PicType == null))
                    _PicType = value ? this.PicType : (PicType?)null;
            }
        }
        private bool ShouldSerializePicType() { return PicTypeSpecified; }
        private void ResetPicType() { PicTypeSpecified = false; }

        private int? _rolePicID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rolePicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rolePicID
        {
            // rolePicID, level and the later numeric members repeat the roleID pattern: 0 on read
            // when absent, present after any assignment, even of 0.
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
                    _rolePicID = value ? rolePicID : (int?)null;
            }
        }
        private bool ShouldSerializerolePicID() { return rolePicIDSpecified; }
        private void ResetrolePicID() { rolePicIDSpecified = false; }

        private Gender? _gender;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // An absent gender reads as enmGender_Unknown; as with PicType, only genderSpecified
            // shows whether that value was actually received.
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
                    _gender = value ? gender : (Gender?)null;
            }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _level = value ? level : (int?)null;
            }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private uint? _birthday;
        /// <summary>
        /// birthday is an unsigned 32-bit value written as a varint, so small numbers take one or
        /// two bytes and values from 268,435,456 upward take five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _birthday = value ? birthday : (uint?)null;
            }
        }
        private bool ShouldSerializebirthday() { return birthdaySpecified; }
        private void Resetbirthday() { birthdaySpecified = false; }

        private long? _hobby;
        /// <summary>
        /// hobby is a signed 64-bit value; like roleID, any negative number costs ten bytes on the
        /// wire under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"hobby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long hobby
        {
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
                    _hobby = value ? hobby : (long?)null;
            }
        }
        private bool ShouldSerializehobby() { return hobbySpecified; }
        private void Resethobby() { hobbySpecified = false; }

        private uint? _constellation;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _constellation = value ? constellation : (uint?)null;
            }
        }
        private bool ShouldSerializeconstellation() { return constellationSpecified; }
        private void Resetconstellation() { constellationSpecified = false; }

        private uint? _address;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _address = value ? address : (uint?)null;
            }
        }
        private bool ShouldSerializeaddress() { return addressSpecified; }
        private void Resetaddress() { addressSpecified = false; }

        private uint? _friendValue;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"friendValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint friendValue
        {
            get { return _friendValue ?? default(uint); }
            set { _friendValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendValueSpecified
        {
            get { return _friendValue != null; }
            set
            {
                if (value == (_friendValue == null))
                    _friendValue = value ? friendValue : (uint?)null;
            }
        }
        private bool ShouldSerializefriendValue() { return friendValueSpecified; }
        private void ResetfriendValue() { friendValueSpecified = false; }

        private uint? _proficiency;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proficiency
        {
            get { return _proficiency ?? default(uint); }
            set { _proficiency = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool proficiencySpecified
        {
            get { return _proficiency != null; }
            set
            {
                if (value == (_proficiency == null))
                    _proficiency = value ? proficiency : (uint?)null;
            }
        }
        private bool ShouldSerializeproficiency() { return proficiencySpecified; }
        private void Resetproficiency() { proficiencySpecified = false; }

        private uint? _onState;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"onState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint onState
        {
            get { return _onState ?? default(uint); }
            set { _onState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool onStateSpecified
        {
            get { return _onState != null; }
            set
            {
                if (value == (_onState == null))
                    _onState = value ? onState : (uint?)null;
            }
        }
        private bool ShouldSerializeonState() { return onStateSpecified; }
        private void ResetonState() { onStateSpecified = false; }

        /// <summary>
        /// No range is enforced here; any uint, including 0, is stored and marks the field present.
        /// </summary>
        private uint? _matchRate;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"matchRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint matchRate
        {
            get { return _matchRate ?? default(uint); }
            set { _matchRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool matchRateSpecified
        {
            get { return _matchRate != null; }
            set
            {
                if (value == (_matchRate == null))
                    _matchRate = value ? matchRate : (uint?)null;
            }
        }
        private bool ShouldSerializematchRate() { return matchRateSpecified; }
        private void ResetmatchRate() { matchRateSpecified = false; }

        /// <summary>
        /// Holds field numbers outside 1 to 15 read from incoming data, so they are written back
        /// out when this object is serialized again. It stays null until protobuf-net asks for it
        /// with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject creates the store on demand and assigns it back through
        /// the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
