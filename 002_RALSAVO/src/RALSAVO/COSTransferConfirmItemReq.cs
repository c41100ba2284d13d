/*
 * Holds a request message whose only field is an optional role ID under tag 1, plus an extension
 * store for unrecognised tags.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferConfirmItemReq")]
    public partial class COSTransferConfirmItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSTransferConfirmItemReq() { }

        /// <summary>
        /// TwosComplement writes a plain varint: a role ID of 300 takes two bytes, but any negative
        /// ID takes ten.
        /// </summary>
        private long? _nRoleID; [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID { get { return _nRoleID ?? default(long); } set { _nRoleID = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return _nRoleID != null; }
            // True on an unset ID stores 0, so tag 1 is sent as an explicit zero. False drops the
            // field.
            set { if (value == (_nRoleID == null)) { _nRoleID = value ? _nRoleID = nRoleID : _nRoleID = null; } }
        }

        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
