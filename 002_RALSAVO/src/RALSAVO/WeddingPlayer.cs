/*
 * Defines a protobuf message describing one player: a 64-bit role id, a name string, a Gender
 * value, a 32-bit level and a nested AvatarInfo message. The four scalar fields use nullable or
 * reference backing with a Specified property, so each is written only after it has been assigned.
 * Each getter supplies a default while the field is unset. The avatar has no Specified property,
 * and a null reference is simply left out of the encoded message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingPlayer")]
  public class WeddingPlayer : global::ProtoBuf.IExtensible
  {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
    
        /// <summary>
        /// Null marks the name as unset, and the getter turns that into an empty string. Callers
        /// therefore never receive null, but they cannot tell an unset name from an empty one
        /// without szRoleNameSpecified.
        /// </summary>
        private string _szRoleName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szRoleName
        {
            get { return _szRoleName ?? ""; }
            set { _szRoleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool szRoleNameSpecified
        {
            get { return _szRoleName != null; }
            // Setting true on an unset name stores the empty string, so tag 2 is then written as
            // an empty string. Setting false clears it back to null.
            set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string)null; }
        }
        private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
        private void ResetszRoleName() { szRoleNameSpecified = false; }
    
        private Gender? _gender;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            // An unset gender reads as enmGender_Male, which cannot be told apart from an explicit
            // Male except through genderSpecified.
            get { return _gender ?? Gender.enmGender_Male; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }
    
        private int? _nLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel ?? default(int); }
            set { _nLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nLevelSpecified
        {
            get { return _nLevel != null; }
            set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (int?)null; }
        }
        private bool ShouldSerializenLevel() { return nLevelSpecified; }
        private void ResetnLevel() { nLevelSpecified = false; }
    
        private AvatarInfo _stAvatarInfo;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarInfo stAvatarInfo
        {
            get { return _stAvatarInfo; }
            set { _stAvatarInfo = value; }
        }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
