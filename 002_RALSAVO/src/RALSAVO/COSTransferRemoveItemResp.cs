/*
 * Holds a reply message with an optional error code (tag 1), role ID (tag 2) and unsigned item
 * instance ID (tag 3). Each field is written only while its nullable backing field holds a value,
 * and an unset field reads back as 0. The Specified property, ShouldSerialize method and Reset
 * method for each field all read or clear that one backing field. The extension object keeps any
 * tags this class does not declare.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferRemoveItemResp")]
    public partial class COSTransferRemoveItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTransferRemoveItemResp() {}

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative error codes small: -1 is one byte on the wire instead of ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Changes the code only when presence flips. True on an unset code stores 0, and false
            // on a set code nulls it.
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
            // False on a set role ID drops tag 2 from the next encode.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private ulong? _nItemInsID;
        /// <summary>
        /// The item ID is tag 3 here but tag 2 in the request, because the error code takes tag 1
        /// in this reply.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong nItemInsID
        {
            get { return _nItemInsID ?? default(ulong); }
            set { _nItemInsID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemInsIDSpecified
        {
            get { return _nItemInsID != null; }
            // The (ulong?) cast gives both branches one type. True on an unset ID stores 0, so tag
            // 3 is then sent as zero.
            set { if (value == (_nItemInsID == null)) _nItemInsID = value ? nItemInsID : (ulong?)null; }
        }
        private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
        /// <summary>
        /// Clears presence so tag 3 is omitted. nItemInsID still reads as 0.
        /// </summary>
        private void ResetnItemInsID() { nItemInsIDSpecified = false; }


        /// <summary>
        /// Lazily created store for tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
