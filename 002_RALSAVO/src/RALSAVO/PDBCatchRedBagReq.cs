/*
 * Defines a protobuf-net message implementing IReq with two optional integers: nRoleID as a 64-bit
 * value at field 1 and nBagID as a 32-bit value at field 2. Each value lives in a nullable backing
 * field, so the message can tell an unset field from one set to zero. The typed property reads the
 * value with a zero fallback, the Specified property reports or toggles presence, and the private
 * ShouldSerialize and Reset methods let the serializer skip or clear unset fields.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="PDBCatchRedBagReq")]
    [Serializable]
    public class PDBCatchRedBagReq : IExtensible, IReq
    {
        /// <summary>
        /// Null means the field was never set, or was read from a message that lacked it; any
        /// assignment through nRoleID, even of 0, makes it present and written.
        /// </summary>
        private long? _nRoleID;
        private int? _nBagID;
        private IExtension extensionObject;

        public PDBCatchRedBagReq()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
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
        [XmlIgnore, Browsable(false)]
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
                // Runs only when the requested state differs from the current one: turning
                // presence on for an unset field stores the getter's fallback 0, turning it off
                // clears it to null, and a matching request changes nothing.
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
        [ProtoMember(2, IsRequired=false, Name="nBagID", DataFormat=DataFormat.TwosComplement)]
        public int nBagID
        {
            get
            {
                int? nullable = this._nBagID;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nBagID = new int?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nBagIDSpecified
        {
            get
            {
                int? nullable = this._nBagID;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._nBagID;
                if (flag == !nullable.HasValue)
                {
                    this._nBagID = value ? new int?(this.nBagID) : null;
                }
            }
        }
        private bool ShouldSerializenBagID()
        {
            return this.nBagIDSpecified;
        }
        private void ResetnBagID()
        {
            this.nBagIDSpecified = false;
        }

        /// <summary>
        /// Hands the serializer the store for fields outside this contract, so unknown fields read
        /// from the wire are kept on the object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
