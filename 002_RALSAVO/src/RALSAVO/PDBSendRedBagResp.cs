/*
 * Defines a protobuf-net response message implementing IResp with two optional fields: a
 * ZigZag-encoded error code at field 1 and a 64-bit role identifier at field 2. Both use nullable
 * backing fields with zero fallbacks, Specified properties for presence and private
 * ShouldSerialize and Reset hooks, so only assigned fields are written.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="PDBSendRedBagResp")]
    [Serializable]
    public class PDBSendRedBagResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        private IExtension extensionObject;

        public PDBSendRedBagResp()
        {
        }

        /// <summary>
        /// ZigZag keeps negative codes compact: -2 becomes 3 and fits in one byte, where
        /// TwosComplement would spend ten; an error code of 0 assigned explicitly is still written
        /// as a present field.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
        public int nErrorCode
        {
            get
            {
                int? nullable = this._nErrorCode;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nErrorCode = new int?(value);
            }
        }
        [Browsable(false), XmlIgnore]
        public bool nErrorCodeSpecified
        {
            get
            {
                int? nullable = this._nErrorCode;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._nErrorCode;
                // Only a change of presence does anything: true on an unset code stores the
                // fallback 0, and false on a set code clears it to null.
                if (flag == !nullable.HasValue)
                {
                    this._nErrorCode = value ? new int?(this.nErrorCode) : null;
                }
            }
        }
        /// <summary>
        /// Returns false while the code is unset, so the serializer leaves field 1 out and a reader
        /// gets 0 from the getter.
        /// </summary>
        private bool ShouldSerializenErrorCode()
        {
            return this.nErrorCodeSpecified;
        }
        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }
        [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                if (!nullable.HasValue)
                {
                    return 0L;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }
        [Browsable(false), XmlIgnore]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                long? nullable = this._nRoleID;
                if (flag == !nullable.HasValue)
                {
                    this._nRoleID = value ? new long?(this.nRoleID) : null;
                }
            }
        }
        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }
        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// Provides the unknown-field store, which is created on demand when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
