/*
 * Defines a protobuf message with an optional error code, an optional role ID and repeated 32-bit
 * and 64-bit integer parameter lists. Nullable backing fields record whether each scalar was set,
 * and the Specified, ShouldSerialize and Reset members expose that so unset fields are left off
 * the wire. The extension object keeps fields that aren't recognized.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable]
    [ProtoContract(Name="GASDoActionResp")]
    public class GASDoActionResp : IExtensible, IResp
    {
        /// <summary>
        /// Readonly and never null, so deserialization adds items to these same lists through the
        /// getter-only properties.
        /// </summary>
        private readonly List<int> _arr32Params = new List<int>();
        private readonly List<long> _arr64Params = new List<long>();
        private int? _nErrorCode;
        private long? _nRoleID;
        private IExtension extensionObject;

        public GASDoActionResp()
        {
        }

        /// <summary>
        /// ZigZag encoding keeps negative error codes short.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An unset code reads as 0, so only nErrorCodeSpecified tells it apart from a received
            // 0.
            get => 
                this._nErrorCode.GetValueOrDefault();
            set => 
                this._nErrorCode = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get => 
                this._nErrorCode != null;
            set
            {
                bool flag = value;
                // Acts only when the requested state differs from the current one: true on an
                // unset field stores 0, and false clears it.
                if (flag == (this._nErrorCode == null))
                {
                    this._nErrorCode = flag ? ((int?) this.nErrorCode) : null;
                }
            }
        }

        private bool ShouldSerializenErrorCode() => 
            this.nErrorCodeSpecified;

        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        [ProtoMember(3, Name="arr32Params", DataFormat=DataFormat.TwosComplement)]
        public List<int> arr32Params =>
            this._arr32Params;

        [ProtoMember(4, Name="arr64Params", DataFormat=DataFormat.TwosComplement)]
        public List<long> arr64Params =>
            this._arr64Params;

        [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get => 
                this._nRoleID.GetValueOrDefault();
            set => 
                this._nRoleID = new long?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get => 
                this._nRoleID != null;
            set
            {
                bool flag = value;
                if (flag == (this._nRoleID == null))
                {
                    // Same rule as the error code: setting true on an unset role ID stores 0,
                    // which is then serialized.
                    this._nRoleID = flag ? ((long?) this.nRoleID) : null;
                }
            }
        }

        private bool ShouldSerializenRoleID() => 
            this.nRoleIDSpecified;

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        /// <summary>
        /// Returns the store for unrecognized fields, creating it only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
