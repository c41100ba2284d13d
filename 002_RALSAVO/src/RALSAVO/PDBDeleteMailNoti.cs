/*
 * Defines a protobuf-net notification implementing INoti that carries two optional 64-bit
 * integers, nRoleID at field 1 and nMailID at field 2, both varint-encoded. Each value is held in
 * a nullable field: the property returns 0 when unset, the Specified property reports or toggles
 * presence, and ShouldSerialize and Reset let the serializer omit or clear an unset field.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="PDBDeleteMailNoti")]
    [Serializable]
    public class PDBDeleteMailNoti : IExtensible, INoti
    {
        private long? _nRoleID;
        /// <summary>
        /// Null until assigned; because 0 is also the getter's fallback, only nMailIDSpecified
        /// shows whether a mail identifier of 0 was really sent.
        /// </summary>
        private long? _nMailID;
        private IExtension extensionObject;

        public PDBDeleteMailNoti()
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
        [ProtoMember(2, IsRequired=false, Name="nMailID", DataFormat=DataFormat.TwosComplement)]
        public long nMailID
        {
            get
            {
                long? nullable = this._nMailID;
                if (!nullable.HasValue)
                {
                    return 0L;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nMailID = new long?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nMailIDSpecified
        {
            get
            {
                long? nullable = this._nMailID;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                long? nullable = this._nMailID;
                // The branch runs only when presence would change: true on an unset field stores
                // 0, and false on a set field clears it to null.
                if (flag == !nullable.HasValue)
                {
                    this._nMailID = value ? new long?(this.nMailID) : null;
                }
            }
        }
        private bool ShouldSerializenMailID()
        {
            return this.nMailIDSpecified;
        }
        /// <summary>
        /// Sets the field back to unset through the Specified setter, after which nMailID reads 0
        /// and field 2 is skipped on write.
        /// </summary>
        private void ResetnMailID()
        {
            this.nMailIDSpecified = false;
        }

        /// <summary>
        /// Exposes the unknown-field store, so fields outside this contract read from the wire stay
        /// on the object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
