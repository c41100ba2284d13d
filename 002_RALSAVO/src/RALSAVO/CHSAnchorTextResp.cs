/*
 * Protobuf response message carrying an optional zigzag-encoded error code. A nullable backing
 * field records whether the code was set, so the serializer writes it only when present, and
 * unknown fields are kept in an extension object.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [Serializable]
    [ProtoContract(Name = "CHSAnchorTextResp")]
    public class CHSAnchorTextResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get => _nErrorCode ?? 0;
            set => _nErrorCode = value;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get => _nErrorCode != null;
            set
            {
                // Acts only when the requested state differs from the current one: setting true on
                // an unset field stores 0, and setting false clears it to null.
                if (value == (_nErrorCode == null))
                {
                    _nErrorCode = value ? nErrorCode : default(int?);
                }
            }
        }

        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;

        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
