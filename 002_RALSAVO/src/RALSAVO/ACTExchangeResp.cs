/*
 * Declares a protobuf-net reply message with an error code, a roleID and an nIndex as optional
 * scalars at tags 1 to 3, plus an optional ItemBase message at tag 4. The scalars use nullable
 * backing fields, so an unset value is omitted when serialized; the ItemBase is omitted whenever
 * it is null. The tag numbers differ from ACTExchangeReq, where roleID is tag 1, so each class
 * must be read with its own contract.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTExchangeResp")]
    [global::System.Serializable]
    public partial class ACTExchangeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {

        /// <summary>
        /// Written with ZigZag encoding, so a small negative code such as -1 maps to 1 and takes
        /// one byte, rather than the ten bytes a two's-complement varint needs.
        /// </summary>
        private int? _nErrorCode;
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
            set
            {
                bool b = value;
                // Example: with the field absent, setting nErrorCodeSpecified = true stores 0, and
                // the field is then written; setting it false afterwards drops the value back to
                // null.
                if (b == (_nErrorCode == null)) _nErrorCode = b ? this.nErrorCode : default(int?);
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false;}

        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                bool b = value;
                if (b == (_roleID == null)) _roleID = b ? this.roleID : default(long?);
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false;}

        /// <summary>
        /// This is tag 3 here, not tag 2 as in ACTExchangeReq; fields are identified on the wire by
        /// their numbers, not by property names.
        /// </summary>
        private int? _nIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nIndex
        {
            get { return _nIndex ?? default(int); }
            set { _nIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nIndexSpecified
        {
            get { return _nIndex != null; }
            set
            {
                bool b = value;
                if (b == (_nIndex == null)) _nIndex = b ? this.nIndex : default(int?);
            }
        }
        private bool ShouldSerializenIndex() { return nIndexSpecified; }
        private void ResetnIndex() { nIndexSpecified = false;}

        /// <summary>
        /// Embedded message. A null value leaves tag 4 out, and a reader then gets null rather than
        /// an empty ItemBase.
        /// </summary>
        private ItemBase _stItemBase;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemBase stItemBase
        {
            get { return _stItemBase; }
            set { _stItemBase = value; }
        }

        /// <summary>
        /// Keeps unrecognised tags between a read and a write; the store is allocated lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension
            global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
