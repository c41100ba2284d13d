/*
 * Defines a protobuf-net request message implementing IReq with nine optional fields: a 64-bit
 * nRoleID, a 32-bit nBagID, a RedBagType bagType, an AssetType assetType, the integers nAsset,
 * nCount, bRandom and nOption, and the string szMessage at field 8. Every field is stored in a
 * nullable or reference backing field, so unset differs from zero or empty. The typed property
 * reads with a fallback, the Specified property reports or switches presence, and ShouldSerialize
 * and Reset connect that presence to the serializer. Only fields a caller assigns or switches on
 * are written.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="PDBSendRedBagReq")]
    [Serializable]
    public class PDBSendRedBagReq : IExtensible, IReq
    {
        /// <summary>
        /// Null marks a field the caller never set, or one a message lacked, and such a field is
        /// omitted on write; each typed setter wraps its value, so even an assigned 0 becomes
        /// present.
        /// </summary>
        private long? _nRoleID;
        private int? _nBagID;
        private RedBagType? _bagType;
        private AssetType? _assetType;
        private int? _nAsset;
        private int? _nCount;
        /// <summary>
        /// Kept as an int, so any 32-bit value passes through unchanged; the getter gives 0 when
        /// unset.
        /// </summary>
        private int? _bRandom;
        /// <summary>
        /// A plain reference field, where null is the unset state, so no nullable wrapper is
        /// needed.
        /// </summary>
        private string _szMessage;
        private int? _nOption;
        private IExtension extensionObject;

        public PDBSendRedBagReq()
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
                // Acts only when presence would change: switching on an unset nRoleID stores 0,
                // switching off a set one clears it, and repeating the current state does nothing.
                if (flag == !nullable.HasValue)
                {
                    this._nRoleID = value ? new long?(this.nRoleID) : null;
                }
            }
        }
        /// <summary>
        /// The serializer consults this before writing field 1; returning false drops the field
        /// from the output.
        /// </summary>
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
        /// An enum field encoded as a varint of its underlying value; unset reads back as
        /// enmRedBagType_None, but only an explicit assignment writes it.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="bagType", DataFormat=DataFormat.TwosComplement)]
        public RedBagType bagType
        {
            get
            {
                // Fallback path: a missing field reads as enmRedBagType_None, the same value a
                // caller could set explicitly, so only bagTypeSpecified separates the two.
                RedBagType? nullable = this._bagType;
                if (!nullable.HasValue)
                {
                    return RedBagType.enmRedBagType_None;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._bagType = new RedBagType?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool bagTypeSpecified
        {
            get
            {
                RedBagType? nullable = this._bagType;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                RedBagType? nullable = this._bagType;
                if (flag == !nullable.HasValue)
                {
                    // Switching presence on stores the getter's fallback, enmRedBagType_None,
                    // since the field was unset at that point.
                    this._bagType = value ? new RedBagType?(this.bagType) : null;
                }
            }
        }
        private bool ShouldSerializebagType()
        {
            return this.bagTypeSpecified;
        }
        private void ResetbagType()
        {
            this.bagTypeSpecified = false;
        }
        [ProtoMember(4, IsRequired=false, Name="assetType", DataFormat=DataFormat.TwosComplement)]
        public AssetType assetType
        {
            get
            {
                AssetType? nullable = this._assetType;
                if (!nullable.HasValue)
                {
                    // Returns enmAssetType_None for a missing asset type, mirroring bagType.
                    return AssetType.enmAssetType_None;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._assetType = new AssetType?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool assetTypeSpecified
        {
            get
            {
                AssetType? nullable = this._assetType;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                AssetType? nullable = this._assetType;
                if (flag == !nullable.HasValue)
                {
                    this._assetType = value ? new AssetType?(this.assetType) : null;
                }
            }
        }
        private bool ShouldSerializeassetType()
        {
            return this.assetTypeSpecified;
        }
        private void ResetassetType()
        {
            this.assetTypeSpecified = false;
        }
        /// <summary>
        /// Written as a TwosComplement varint, so a negative amount costs ten bytes, unlike the
        /// ZigZag error codes in the response messages.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="nAsset", DataFormat=DataFormat.TwosComplement)]
        public int nAsset
        {
            get
            {
                int? nullable = this._nAsset;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nAsset = new int?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nAssetSpecified
        {
            get
            {
                int? nullable = this._nAsset;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._nAsset;
                if (flag == !nullable.HasValue)
                {
                    this._nAsset = value ? new int?(this.nAsset) : null;
                }
            }
        }
        private bool ShouldSerializenAsset()
        {
            return this.nAssetSpecified;
        }
        private void ResetnAsset()
        {
            this.nAssetSpecified = false;
        }
        /// <summary>
        /// Another optional varint: a count of 0 assigned by the caller is sent, while an untouched
        /// count is not sent and reads back as 0 after deserialization.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="nCount", DataFormat=DataFormat.TwosComplement)]
        public int nCount
        {
            get
            {
                int? nullable = this._nCount;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nCount = new int?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nCountSpecified
        {
            get
            {
                int? nullable = this._nCount;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._nCount;
                if (flag == !nullable.HasValue)
                {
                    this._nCount = value ? new int?(this.nCount) : null;
                }
            }
        }
        private bool ShouldSerializenCount()
        {
            return this.nCountSpecified;
        }
        private void ResetnCount()
        {
            this.nCountSpecified = false;
        }
        [ProtoMember(7, IsRequired=false, Name="bRandom", DataFormat=DataFormat.TwosComplement)]
        public int bRandom
        {
            get
            {
                int? nullable = this._bRandom;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._bRandom = new int?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool bRandomSpecified
        {
            get
            {
                int? nullable = this._bRandom;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._bRandom;
                if (flag == !nullable.HasValue)
                {
                    this._bRandom = value ? new int?(this.bRandom) : null;
                }
            }
        }
        private bool ShouldSerializebRandom()
        {
            return this.bRandomSpecified;
        }
        private void ResetbRandom()
        {
            this.bRandomSpecified = false;
        }
        /// <summary>
        /// A string field written length-prefixed; assigning null through this setter returns it to
        /// the unset state, which the other fields can reach only through their Specified setter.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="szMessage", DataFormat=DataFormat.Default)]
        public string szMessage
        {
            get
            {
                // Never returns null: an unset message reads as string.Empty, so callers need
                // szMessageSpecified to tell an absent message from an empty one.
                return (this._szMessage ?? string.Empty);
            }
            set
            {
                this._szMessage = value;
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool szMessageSpecified
        {
            get
            {
                // Presence is simply whether the backing string is non-null; an assigned empty
                // string counts as present and is written as a zero-length field.
                return (this._szMessage != null);
            }
            set
            {
                // Runs only when the requested state differs: true on a null message stores
                // string.Empty from the getter, and false on a set message drops it to null.
                if (value == (this._szMessage == null))
                {
                    this._szMessage = value ? this.szMessage : null;
                }
            }
        }
        private bool ShouldSerializeszMessage()
        {
            return this.szMessageSpecified;
        }
        private void ResetszMessage()
        {
            this.szMessageSpecified = false;
        }
        /// <summary>
        /// The last field, number 9; like the others, it is written only once assigned or switched
        /// on.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="nOption", DataFormat=DataFormat.TwosComplement)]
        public int nOption
        {
            get
            {
                int? nullable = this._nOption;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nOption = new int?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nOptionSpecified
        {
            get
            {
                int? nullable = this._nOption;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._nOption;
                // The same change-only toggle as the other fields: enabling stores 0 and disabling
                // clears the value.
                if (flag == !nullable.HasValue)
                {
                    this._nOption = value ? new int?(this.nOption) : null;
                }
            }
        }
        private bool ShouldSerializenOption()
        {
            return this.nOptionSpecified;
        }
        /// <summary>
        /// Clears nOption through its Specified setter, after which it reads 0 and is left out of
        /// the output.
        /// </summary>
        private void ResetnOption()
        {
            this.nOptionSpecified = false;
        }

        /// <summary>
        /// Lets the serializer keep fields numbered above 9, or any others not in this contract, on
        /// the object, so they are not lost on read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // With createIfMissing false and no store yet, the call returns null rather than
            // allocating one.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
