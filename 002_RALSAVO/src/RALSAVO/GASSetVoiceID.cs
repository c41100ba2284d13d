/*
 * Declares two protobuf-net message contracts. GASSetVoiceIDReq carries nRoleID and nVoiceID, and
 * GASSetVoiceIDResp carries nErrorCode plus the same two values under later field numbers. Every
 * field uses one pattern: a nullable backing field records whether the value was set, and the
 * public property reads zero when it is absent. The Specified, ShouldSerialize and Reset members
 * let the serializer write only the fields that were set, and unknown wire fields are kept per
 * instance.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace RALSAVO
{
  
    [Serializable, ProtoContract(Name=@"GASSetVoiceIDReq")]
    public class GASSetVoiceIDReq : IExtensible, IReq
    {
        /// <summary>
        /// Null means the field was never set or has been cleared, which is not the same as being
        /// set to zero.
        /// </summary>
        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative role ID takes ten bytes on the wire;
        /// field number 1 is the wire identity and must match the peer's schema.
        /// </summary>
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
            // Acts only when the requested state differs from the current one. If _nRoleID is
            // null, setting true stores the getter's 0, so the field becomes present with value 0.
            // Setting true while it holds 5 changes nothing, and setting false clears it to null.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by name and skips writing nRoleID when it returns
        /// false.
        /// </summary>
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
            nVoiceIDSpecified = false;
        }
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; it holds
        /// wire fields this contract does not declare.
        /// </summary>
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
  
    [Serializable, ProtoContract(Name=@"GASSetVoiceIDResp")]
    public class GASSetVoiceIDResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps small negative values to short varints (for example -1 encodes as 1), unlike
        /// the TwosComplement fields.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }
        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }
        private long? _nRoleID;
        /// <summary>
        /// Here nRoleID is field 2 and nVoiceID is field 3 because field 1 is nErrorCode; tags are
        /// scoped to each message, so they need not match the request's numbers.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(3, IsRequired = false, Name=@"nVoiceID", DataFormat = DataFormat.TwosComplement)]
        public int nVoiceID
        {
            get { return _nVoiceID ?? default(int); }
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
            nVoiceIDSpecified = false;
        }
        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
