/*
 * Carries a single optional error code as a protobuf-net message marked with IResp. It uses the
 * same nullable presence pattern: an unset code reads as 0 but is left off the wire, while an
 * explicitly set 0 is written.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [ProtoContract(Name = "RLSGMSetLoverInfoResp")]
    [Serializable]
    public class RLSGMSetLoverInfoResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private IExtension extensionObject;

        public RLSGMSetLoverInfoResp()
        {
        }

        /// <summary>
        /// ZigZag keeps small negative codes short on the wire. For example, -1 maps to 1 and fits
        /// in one byte, where TwosComplement would need ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                return this._nErrorCode.GetValueOrDefault();
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool nErrorCodeSpecified
        {
            get
            {
                return this._nErrorCode.HasValue;
            }
            set
            {
                if (value != !this._nErrorCode.HasValue)
                    return;
                // This is reached only when the flag differs from current presence. Setting true
                // on an absent code stores 0, and setting false clears it to null.
                this._nErrorCode = value ? new int?(this.nErrorCode) : new int?();
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return this.nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        /// <summary>
        /// Keeps fields with unknown numbers from the wire so that they round-trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
