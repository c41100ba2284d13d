/*
 * Holds five optional protobuf fields, tags 1 to 5: banType, szAccountID, nRoleID, nPeriod and
 * szMessage. Every field keeps a nullable backing value, so the object can tell a field that was
 * never assigned from one assigned its default. The getters hide that difference and each
 * Specified property exposes it. While writing, protobuf-net calls each ShouldSerialize method and
 * leaves out fields that report false, and the Reset methods put a field back to unset.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    /// <summary>
    /// The tag numbers below, not the property names, are what go on the wire, so renaming a
    /// property changes nothing for peers while renumbering breaks any peer that still reads the
    /// old numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSBanReq")]
    public class COSBanReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSBanReq() {}
        
        private BanType? _banType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"banType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BanType banType
        {
            get { return _banType ?? BanType.enmBanType_None; }
            set { _banType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool banTypeSpecified
        {
            get { return _banType != null; }
            // This acts only when the request flips the state. Setting true while unset stores the
            // current getter value, so _banType becomes enmBanType_None and will be written.
            // Setting false while set drops it back to null. Setting true on a field that is
            // already set leaves its value alone.
            set { if (value == (_banType==null)) _banType = value ? this.banType : (BanType?)null; }
        }
        /// <summary>
        /// protobuf-net checks this before writing tag 1, so an unset field is omitted entirely
        /// while an explicitly stored enmBanType_None is still sent.
        /// </summary>
        private bool ShouldSerializebanType() { return banTypeSpecified; }
        private void ResetbanType() { banTypeSpecified = false; }
        
        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // An unset or null account reads as an empty string, so readers never see null;
            // szAccountIDSpecified tells a missing field from an empty one.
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
        
        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes the long as a plain varint: 0 takes one byte, but any negative
        /// role id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private int? _nPeriod;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nPeriod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPeriod
        {
            get { return _nPeriod ?? default(int); }
            set { _nPeriod = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPeriodSpecified
        {
            get { return _nPeriod != null; }
            set { if (value == (_nPeriod==null)) _nPeriod = value ? this.nPeriod : (int?)null; }
        }
        private bool ShouldSerializenPeriod() { return nPeriodSpecified; }
        private void ResetnPeriod() { nPeriodSpecified = false; }
        
        private string _szMessage;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"szMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szMessage
        {
            get { return _szMessage ?? string.Empty; }
            set { _szMessage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szMessageSpecified
        {
            get { return _szMessage != null; }
            set { if (value == (_szMessage==null)) _szMessage = value ? this.szMessage : null; }
        }
        private bool ShouldSerializeszMessage() { return szMessageSpecified; }
        private void ResetszMessage() { szMessageSpecified = false; }
        /// <summary>
        /// Holds fields read from the wire that have no member here, so they are written back out
        /// when the object is serialized again. It stays null until protobuf-net asks for it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
