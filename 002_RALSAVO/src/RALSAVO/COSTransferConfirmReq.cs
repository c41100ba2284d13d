/*
 * Holds a request message with an optional role ID (tag 1) and an optional boolean flag (tag 2).
 * Assigning either property marks it present. Setting its Specified property to false, or calling
 * its Reset method, returns it to null so its tag is left out of the encoded bytes.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferConfirmReq")]
    public partial class COSTransferConfirmReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSTransferConfirmReq() { }

        private long? _nRoleID; [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID { get { return _nRoleID ?? default(long); } set { _nRoleID = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) { _nRoleID = value ? _nRoleID = nRoleID : _nRoleID = null; } }
        }

        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private bool? _bConfirm; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bConfirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bConfirm { get { return _bConfirm ?? default(bool); } set { _bConfirm = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool bConfirmSpecified {
            get { return _bConfirm != null; }
            set { if (value == (_bConfirm == null)) { _bConfirm = value ? _bConfirm = bConfirm : _bConfirm = null; } }
        }

        /// <summary>
        /// protobuf-net checks this before writing tag 2. False skips the field entirely.
        /// </summary>
        private bool ShouldSerializebConfirm() { return bConfirmSpecified; }
        private void ResetbConfirm() { bConfirmSpecified = false; }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
