/*
 * Replies to the anchor removal with only an optional signed error code at field 1. It is kept
 * nullable, so an absent code reads as 0 yet is not serialized. Reset and ShouldSerialize go
 * through nErrorCodeSpecified, and unknown fields survive in the extension slot.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMRemoveAnchorResp")]
    public class COSGMRemoveAnchorResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// With ZigZag, a code of -2 goes out as 3 and fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified { get { return _nErrorCode != null; } set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; } }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
