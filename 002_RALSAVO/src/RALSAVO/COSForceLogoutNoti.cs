/*
 * Carries a notification with an optional role id in tag 1 and an optional LogoutReason in tag 2,
 * and implements INoti rather than IReq or IResp. Each field follows the nullable backing value
 * and Specified pattern, so an unset field is left off the wire.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSForceLogoutNoti")]
    public class COSForceLogoutNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSForceLogoutNoti() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID==null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private LogoutReason? _reason;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LogoutReason reason
        {
            // An unset reason reads as enmLogoutReason_Normal, so a receiver cannot tell an absent
            // reason from an explicit one without checking reasonSpecified.
            get { return _reason ?? LogoutReason.enmLogoutReason_Normal; }
            set { _reason = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool reasonSpecified
        {
            get { return _reason != null; }
            set { if (value == (_reason==null)) _reason = value ? this.reason : (LogoutReason?)null; }
        }
        private bool ShouldSerializereason() { return reasonSpecified; }
        private void Resetreason() { reasonSpecified = false; }
        /// <summary>
        /// Keeps unknown fields from the wire so they survive a read-then-write pass.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
