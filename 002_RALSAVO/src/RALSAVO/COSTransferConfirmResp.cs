/*
 * Holds a reply message with an optional error code, role ID and boolean flag under tags 1 to 3.
 * Every field follows one pattern: a nullable backing field, and a getter that falls back to the
 * type's default when it is null. A Specified property tests or changes presence, and
 * ShouldSerialize and Reset hooks defer to it. The extension object keeps any tags this class does
 * not declare.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferConfirmResp")]
    public partial class COSTransferConfirmResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTransferConfirmResp() {}

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3. An error code of -2 therefore costs one byte,
        /// where TwosComplement would spend ten.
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
            // For example, on a fresh object nErrorCodeSpecified = true stores 0, so tag 1 will be
            // sent. Setting it to true again changes nothing.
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

        private bool? _bConfirm;
        /// <summary>
        /// This flag is tag 3 here but tag 2 in the request. Tag numbers must stay as they are,
        /// because renumbering breaks decoding of bytes encoded with the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bConfirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bConfirm
        {
            get { return _bConfirm ?? default(bool); }
            set { _bConfirm = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bConfirmSpecified
        {
            get { return _bConfirm != null; }
            // False on a set flag clears it to null, so the flag is omitted rather than sent as
            // false.
            set { if (value == (_bConfirm == null)) _bConfirm = value ? bConfirm : (bool?)null; }
        }
        private bool ShouldSerializebConfirm() { return bConfirmSpecified; }
        private void ResetbConfirm() { bConfirmSpecified = false; }


        /// <summary>
        /// Lazily holds unrecognised tags so they survive a decode followed by an encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
