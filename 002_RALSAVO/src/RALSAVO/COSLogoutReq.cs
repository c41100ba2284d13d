/*
 * Carries a request with an account id, a zone id and a LogoutReason in tags 1 to 3, each
 * optional. Every field holds a nullable backing value. The getters fill in an empty string, 0 or
 * enmLogoutReason_Normal when a field is unset, and the Specified properties with their
 * ShouldSerialize methods control which fields protobuf-net writes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSLogoutReq")]
    public class COSLogoutReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSLogoutReq() {}
        
        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // Never returns null; assigning null clears the field so tag 1 is not sent.
            get { return _szAccountID ?? string.Empty; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get { return _szAccountID != null; }
            set { if (value == (_szAccountID==null)) _szAccountID = value ? this.szAccountID : null; }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }
        
        private int? _nZoneID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            // Setting nZoneIDSpecified to false on a set zone clears it to null, so tag 2 is
            // dropped. Setting it true again brings back 0, not the old zone.
            set { if (value == (_nZoneID==null)) _nZoneID = value ? this.nZoneID : (int?)null; }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }
        
        private LogoutReason? _reason;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LogoutReason reason
        {
            // An unsent reason and an explicit enmLogoutReason_Normal look identical through this
            // getter.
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
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
