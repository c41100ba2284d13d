/*
 * Declares the protobuf-net contract GASVoiceIDUpdatedNoti, which carries nRoleID as field 1 and
 * nVoiceID as field 2. It uses the same presence pattern as the set-voice-ID messages: nullable
 * backing fields, getters that return zero when a field is absent, and Specified, ShouldSerialize
 * and Reset members so only set fields are written.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace RALSAVO
{
  
    [Serializable, ProtoContract(Name=@"GASVoiceIDUpdatedNoti")]
    public class GASVoiceIDUpdatedNoti : IExtensible, INoti
    {
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }
        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }
        private int? _nVoiceID;
        [ProtoMember(2, IsRequired = false, Name=@"nVoiceID", DataFormat = DataFormat.TwosComplement)]
        public int nVoiceID
        {
            get { return _nVoiceID ?? default(int); }
            // Assigning any value, including 0, marks the field present so it will be serialized;
            // set nVoiceIDSpecified to false to leave it out.
            set { _nVoiceID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nVoiceIDSpecified
        {
            get { return _nVoiceID != null; }
            set { if (value == (_nVoiceID == null)) _nVoiceID = value ? this.nVoiceID : (int?)null; }
        }
        private bool ShouldSerializenVoiceID()
        {
            return nVoiceIDSpecified;
        }
        private void ResetnVoiceID()
        {
            // Clearing through the Specified setter makes _nVoiceID null, so the getter then
            // returns 0 but the field is no longer written.
            nVoiceIDSpecified = false;
        }
        IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation; protobuf-net stores unrecognised wire fields in
        /// extensionObject through this method.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
