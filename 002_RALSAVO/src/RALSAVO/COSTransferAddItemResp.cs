/*
 * Holds a reply message with three optional fields: an error code (tag 1), a role ID (tag 2) and
 * an item (tag 3). Each scalar sits in a nullable backing field, and the encoder writes the field
 * only while that backing field has a value. The Specified, ShouldSerialize and Reset members all
 * read or clear that same field, so they always agree. Tags this class does not declare are kept
 * in the extension object, so a decoded message can be written back out whole.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferAddItemResp")]
    public partial class COSTransferAddItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTransferAddItemResp() { }

        /// <summary>
        /// Null means the code was never set. ZigZag keeps small negative codes short: -1 goes on
        /// the wire as the varint 1, which is one byte.
        /// </summary>
        private int? _nErrorCode; [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode { get { return _nErrorCode ?? default(int); } set { _nErrorCode = value; } }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return _nErrorCode != null; }
            // Acts only when the requested state differs from the current one. True on an unset
            // code stores the getter's 0, and false on a set code clears it to null.
            set { if (value == (_nErrorCode == null)) { _nErrorCode = value ? _nErrorCode = nErrorCode : _nErrorCode = null; } }
        }

        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID { get { return _nRoleID ?? default(long); } set { _nRoleID = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) { _nRoleID = value ? _nRoleID = nRoleID : _nRoleID = null; } }
        }

        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::RALSAVO.ItemExtra _stTransferItem;
        /// <summary>
        /// A null item is left out when writing, and a message with no tag 3 decodes with the item
        /// still null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stTransferItem", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.ItemExtra stTransferItem {
            get { return _stTransferItem; }
            set { _stTransferItem = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
