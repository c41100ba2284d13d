/*
 * Declares a protobuf-net reply carrying a ZigZag-encoded error code, a roleID and a repeated list
 * of ExchangeInfo messages. The two scalars are optional and use nullable backing fields. The list
 * always exists, so callers fill it rather than replace it, and an empty list writes no tag 3
 * entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTGetExchangeListResp")]
    [global::System.Serializable]
    public partial class ACTGetExchangeListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {

        /// <summary>
        /// ZigZag keeps negative codes short on the wire. Any change to DataFormat changes the
        /// bytes, so the other side must decode with the same format.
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
        /// Readonly and getter-only, so protobuf-net adds decoded elements to this same instance.
        /// Reading into an object that already holds entries appends to them, and the list is never
        /// null.
        /// </summary>
        private readonly List<RALSAVO.ExchangeInfo> _exchangeList = new List<RALSAVO.ExchangeInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"exchangeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ExchangeInfo> exchangeList
        {
            get { return _exchangeList; }
        }

        /// <summary>
        /// Storage for unrecognised fields, created on first demand when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension
            global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
