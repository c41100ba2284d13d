/*
 * Carries a single optional zigzag-encoded error code, held in the nullable _nErrorCode.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSetDeclarationResp")]
    public class RLSSetDeclarationResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSSetDeclarationResp() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // With no code on the wire this yields 0, identical to an explicit 0, so
            // nErrorCodeSpecified is needed to tell the two apart.
            get => _nErrorCode ?? 0;
            set => _nErrorCode = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get => _nErrorCode != null;
            set
            {
                // The setter changes state only when the request differs from the current one:
                // true on an absent code stores 0, and false discards any stored code.
                if (value == (_nErrorCode == null))
                {
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
                }
            }
        }

        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
