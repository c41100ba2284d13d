/*
 * Defines a protobuf-net message with seven optional integer fields. Each field is kept in a
 * nullable backing field, so an unset field and a field set to zero stay distinct. Public setters
 * fill the backing field, and the matching ...Specified flag reports presence or clears it.
 * protobuf-net finds the private ShouldSerialize and Reset methods by naming convention, and uses
 * them to skip absent fields on write and to clear fields. Fields with unknown numbers read from
 * the wire are kept in the extension object, so they survive a round trip. The class is marked
 * with IReq.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [ProtoContract(Name = "RLSGMSetLoverInfoReq")]
    [Serializable]
    public class RLSGMSetLoverInfoReq : IExtensible, IReq
    {
        /// <summary>
        /// A null value means the field is absent and is left out of the serialized message. The
        /// getter turns null into 0, so only roleIDSpecified can tell absent from zero.
        /// </summary>
        private long? _roleID;
        private int? _nLoverValue;
        private int? _nKeepsakeLevel;
        private int? _nKeepsakeValue;
        private int? _nKeepsakeSEID;
        private int? _nConfessTime;
        private int? _nMarryTime;
        /// <summary>
        /// Holds fields with unrecognized numbers that were found while deserializing. It stays
        /// null until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        public RLSGMSetLoverInfoReq()
        {
        }

        /// <summary>
        /// The field number 1 is the wire identity, not the property name. Changing the number
        /// breaks compatibility with already encoded data. TwosComplement writes any negative long
        /// as a ten-byte varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get
            {
                return this._roleID.GetValueOrDefault();
            }
            // Any assignment, including 0, marks the field as present, so the value will be
            // written.
            set
            {
                this._roleID = new long?(value);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool roleIDSpecified
        {
            get
            {
                return this._roleID.HasValue;
            }
            set
            {
                // Returns early when the flag already matches presence. Otherwise true turns an
                // absent field into a present 0 (the getter's default), and false drops the value
                // to null. Example: the field is unset and value is true; !HasValue is true, so
                // the check passes and 0 is stored.
                if (value != !this._roleID.HasValue)
                    return;
                this._roleID = value ? new long?(this.roleID) : new long?();
            }
        }

        /// <summary>
        /// protobuf-net finds this through its ShouldSerialize naming convention even though it is
        /// private. Returning false keeps field 1 off the wire.
        /// </summary>
        private bool ShouldSerializeroleID()
        {
            return this.roleIDSpecified;
        }

        /// <summary>
        /// Called through protobuf-net's Reset naming convention to return the field to the absent
        /// state.
        /// </summary>
        private void ResetroleID()
        {
            this.roleIDSpecified = false;
        }

        /// <summary>
        /// Uses the same presence pattern as roleID, on field number 2. Because the format is
        /// TwosComplement, a negative int still takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "nLoverValue", DataFormat = DataFormat.TwosComplement)]
        public int nLoverValue
        {
            get
            {
                return this._nLoverValue.GetValueOrDefault();
            }
            set
            {
                this._nLoverValue = new int?(value);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool nLoverValueSpecified
        {
            get
            {
                return this._nLoverValue.HasValue;
            }
            set
            {
                // Same early return as for roleID: true on an absent value stores 0, and false
                // clears it.
                if (value != !this._nLoverValue.HasValue)
                    return;
                this._nLoverValue = value ? new int?(this.nLoverValue) : new int?();
            }
        }

        private bool ShouldSerializenLoverValue()
        {
            return this.nLoverValueSpecified;
        }

        private void ResetnLoverValue()
        {
            this.nLoverValueSpecified = false;
        }

        /// <summary>
        /// Field number 3. Its setter, Specified flag, ShouldSerialize and Reset behave exactly as
        /// for roleID.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "nKeepsakeLevel", DataFormat = DataFormat.TwosComplement)]
        public int nKeepsakeLevel
        {
            get
            {
                return this._nKeepsakeLevel.GetValueOrDefault();
            }
            set
            {
                this._nKeepsakeLevel = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nKeepsakeLevelSpecified
        {
            get
            {
                return this._nKeepsakeLevel.HasValue;
            }
            set
            {
                if (value != !this._nKeepsakeLevel.HasValue)
                    return;
                this._nKeepsakeLevel = value ? new int?(this.nKeepsakeLevel) : new int?();
            }
        }

        private bool ShouldSerializenKeepsakeLevel()
        {
            return this.nKeepsakeLevelSpecified;
        }

        private void ResetnKeepsakeLevel()
        {
            this.nKeepsakeLevelSpecified = false;
        }

        /// <summary>
        /// Field number 4. An explicit 0 is serialized, while an absent value is not.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "nKeepsakeValue", DataFormat = DataFormat.TwosComplement)]
        public int nKeepsakeValue
        {
            get
            {
                return this._nKeepsakeValue.GetValueOrDefault();
            }
            set
            {
                this._nKeepsakeValue = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nKeepsakeValueSpecified
        {
            get
            {
                return this._nKeepsakeValue.HasValue;
            }
            set
            {
                if (value != !this._nKeepsakeValue.HasValue)
                    return;
                this._nKeepsakeValue = value ? new int?(this.nKeepsakeValue) : new int?();
            }
        }

        private bool ShouldSerializenKeepsakeValue()
        {
            return this.nKeepsakeValueSpecified;
        }

        private void ResetnKeepsakeValue()
        {
            this.nKeepsakeValueSpecified = false;
        }

        /// <summary>
        /// Field number 5. It follows the same nullable presence pattern.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "nKeepsakeSEID", DataFormat = DataFormat.TwosComplement)]
        public int nKeepsakeSEID
        {
            get
            {
                return this._nKeepsakeSEID.GetValueOrDefault();
            }
            set
            {
                this._nKeepsakeSEID = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nKeepsakeSEIDSpecified
        {
            get
            {
                return this._nKeepsakeSEID.HasValue;
            }
            set
            {
                if (value != !this._nKeepsakeSEID.HasValue)
                    return;
                this._nKeepsakeSEID = value ? new int?(this.nKeepsakeSEID) : new int?();
            }
        }

        private bool ShouldSerializenKeepsakeSEID()
        {
            return this.nKeepsakeSEIDSpecified;
        }

        private void ResetnKeepsakeSEID()
        {
            this.nKeepsakeSEIDSpecified = false;
        }

        /// <summary>
        /// Field number 6. Its value is an int and is read back as 0 when absent.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "nConfessTime", DataFormat = DataFormat.TwosComplement)]
        public int nConfessTime
        {
            get
            {
                return this._nConfessTime.GetValueOrDefault();
            }
            set
            {
                this._nConfessTime = new int?(value);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool nConfessTimeSpecified
        {
            get
            {
                return this._nConfessTime.HasValue;
            }
            set
            {
                if (value != !this._nConfessTime.HasValue)
                    return;
                this._nConfessTime = value ? new int?(this.nConfessTime) : new int?();
            }
        }

        private bool ShouldSerializenConfessTime()
        {
            return this.nConfessTimeSpecified;
        }

        private void ResetnConfessTime()
        {
            this.nConfessTimeSpecified = false;
        }

        /// <summary>
        /// Field number 7, the last field. Adding a new field needs an unused number.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "nMarryTime", DataFormat = DataFormat.TwosComplement)]
        public int nMarryTime
        {
            get
            {
                return this._nMarryTime.GetValueOrDefault();
            }
            set
            {
                this._nMarryTime = new int?(value);
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nMarryTimeSpecified
        {
            get
            {
                return this._nMarryTime.HasValue;
            }
            set
            {
                if (value != !this._nMarryTime.HasValue)
                    return;
                this._nMarryTime = value ? new int?(this.nMarryTime) : new int?();
            }
        }

        private bool ShouldSerializenMarryTime()
        {
            return this.nMarryTimeSpecified;
        }

        private void ResetnMarryTime()
        {
            this.nMarryTimeSpecified = false;
        }

        /// <summary>
        /// This is an explicit interface implementation, so callers reach it only through
        /// IExtensible. When createIfMissing is false and no unknown fields were stored, it returns
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
