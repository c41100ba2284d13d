/*
 * Carries one optional error code, stored in the nullable _nErrorCode and written only when
 * present.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSetPostPowerResp")]
    public class RLSSetPostPowerResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSSetPostPowerResp() { }

        /// <summary>
        /// ZigZag keeps small negative codes to one byte: -1 encodes as 1, and 1 as 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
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
                // Only a change of state acts: true on an absent code stores 0 so it is sent, and
                // false clears it so the field is omitted.
                if (value == (_nErrorCode == null))
                {
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
                }
            }
        }

        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        /// <summary>
        /// Returns the store for fields not declared in this class, creating it only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
