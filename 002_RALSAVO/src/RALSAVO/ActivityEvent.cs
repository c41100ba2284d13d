/*
 * Defines a protobuf-net message with two optional integers, a role id and an activity type, where
 * each nullable backing field records whether the value was set. The public getters return 0 when
 * a field is unset. The Specified properties expose and toggle presence. The ShouldSerialize and
 * Reset methods consult those properties, so unset fields are omitted on write, and the extension
 * object holds data protobuf-net cannot map.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable]
    [ProtoContract(Name = "ActivityEvent")]
    public class ActivityEvent : IExtensible
    {
        private long? _roleid;
        private int? _nActType;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = "roleid", DataFormat = DataFormat.TwosComplement)]
        public long roleid
        {
            get
            {
                // An unset field reads as 0, so callers must check roleidSpecified to tell it
                // apart from an explicit 0.
                long valueOrDefault = this._roleid.GetValueOrDefault();
                return valueOrDefault;
            }
            set
            {
                this._roleid = (new long?(value));
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool roleidSpecified
        {
            get
            {
                return this._roleid != null;
            }
            set
            {
                // This acts only when the requested presence differs from the current one. Setting
                // it true on an unset field stores 0, the getter's default, and setting it false
                // clears the stored value.
                if (value == !this._roleid.HasValue)
                {
                    this._roleid = (value ? new long?(this.roleid) : default(long?));
                }
            }
        }

        private bool ShouldSerializeroleid()
        {
            return this.roleidSpecified;
        }

        private void Resetroleid()
        {
            // Clearing presence discards the stored role id, so later reads return 0.
            this.roleidSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = "nActType", DataFormat = DataFormat.TwosComplement)]
        public int nActType
        {
            get
            {
                int valueOrDefault = this._nActType.GetValueOrDefault();
                return valueOrDefault;
            }
            set
            {
                this._nActType = (new int?(value));
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nActTypeSpecified
        {
            get
            {
                return this._nActType != null;
            }
            set
            {
                if (value == !this._nActType.HasValue)
                {
                    // This applies the same toggle rule as roleidSpecified: turning it on stores
                    // 0, and turning it off drops the value.
                    this._nActType = (value ? new int?(this.nActType) : default(int?));
                }
            }
        }

        private bool ShouldSerializenActType()
        {
            return this.nActTypeSpecified;
        }

        private void ResetnActType()
        {
            this.nActTypeSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
