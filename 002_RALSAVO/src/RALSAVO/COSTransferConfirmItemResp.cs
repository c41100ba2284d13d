/*
 * Holds a reply message with an optional error code (tag 1) and an optional role ID (tag 2). Each
 * field's nullable backing decides whether its tag is written. The Specified properties,
 * ShouldSerialize methods and Reset methods all work through that backing, so changing presence
 * through any one of them keeps the others in step.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferConfirmItemResp")]
    public partial class COSTransferConfirmItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTransferConfirmItemResp() {}
        
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An unset code reads as 0, so only nErrorCodeSpecified tells a missing code apart
            // from an explicit 0.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Changes the field only when the state flips. True fills in 0 through the getter, and
            // false sets null.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }


        /// <summary>
        /// Holds tags this class does not declare, so a decoded message keeps them. The store is
        /// created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
