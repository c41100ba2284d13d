/*
 * Names one anchor to remove by an optional 64-bit ID at field 1. The ID is held nullable, so an
 * absent ID reads as 0 but is left unwritten. Specified, ShouldSerialize and Reset all act on that
 * field, and undeclared wire fields are kept in an extension slot.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMRemoveAnchorReq")]
    public class COSGMRemoveAnchorReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _nAnchorID;
        /// <summary>
        /// TwosComplement writes any negative ID as a ten-byte varint, while small non-negative IDs
        /// stay short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nAnchorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAnchorID
        {
            get { return _nAnchorID ?? default(long); }
            set { _nAnchorID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAnchorIDSpecified { get { return _nAnchorID != null; } set { if (value == (_nAnchorID==null)) _nAnchorID = value ? this.nAnchorID : (long?)null; } }
        private bool ShouldSerializenAnchorID() { return nAnchorIDSpecified; }
        private void ResetnAnchorID() { nAnchorIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
