/*
 * Holds a request message with an optional role ID (tag 1) and an optional unsigned item instance
 * ID (tag 2). Each is left out of the encoded bytes until it is assigned, or until its Specified
 * property is set to true. Reset clears the backing field, not the value.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferRemoveItemReq")]
    public partial class COSTransferRemoveItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSTransferRemoveItemReq() { }
        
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

        /// <summary>
        /// An unsigned 64-bit ID under TwosComplement is a plain varint, so values of 2^63 or more
        /// take the full ten bytes. An unset ID reads as 0.
        /// </summary>
        private ulong? _nItemInsID; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong nItemInsID { get { return _nItemInsID ?? default(ulong); } set { _nItemInsID = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemInsIDSpecified {
            get { return _nItemInsID != null; }
            // True on an unset ID stores 0 through the getter. False on a set ID returns it to
            // null, so tag 2 is omitted.
            set { if (value == (_nItemInsID == null)) { _nItemInsID = value ? _nItemInsID = nItemInsID : _nItemInsID = null; } }
        }

        /// <summary>
        /// protobuf-net writes tag 2 only while _nItemInsID holds a value.
        /// </summary>
        private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
        private void ResetnItemInsID() { nItemInsIDSpecified = false; }


        /// <summary>
        /// Keeps undeclared tags so a decoded message can be re-encoded without losing them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
