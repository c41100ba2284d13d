/*
 * Defines a protobuf-net response message implementing IResp with five optional scalar fields (an
 * error code, a 64-bit role identifier, an AssetType value, an asset amount and a catch time) and
 * one nested RedBagDetail at field 6. Scalars sit in nullable backing fields, so an unset field
 * and a field set to zero differ. The typed property returns a zero or enmAssetType_None fallback,
 * the Specified property reports or switches presence, and ShouldSerialize and Reset expose that
 * presence to the serializer. Fields the contract does not know are kept in the extension object.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="PDBCatchRedBagResp")]
    [Serializable]
    public class PDBCatchRedBagResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        private AssetType? _assetType;
        private int? _nAsset;
        private int? _nCatchTime;
        private RedBagDetail _stRedBagInfo;
        private IExtension extensionObject;

        public PDBCatchRedBagResp()
        {
        }

        /// <summary>
        /// Encoded with ZigZag rather than TwosComplement, so small negative codes stay short: -1
        /// maps to 1 and takes one byte, where a plain varint for -1 takes ten bytes; positive
        /// values double, so 3 is written as 6.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
        public int nErrorCode
        {
            // Returns 0 when the field is unset, so a missing error code cannot be told from an
            // explicit 0 here; nErrorCodeSpecified makes that distinction.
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
                // Acts only on a change of state: setting true on an unset field stores the
                // fallback 0 and makes it present, and setting false on a set field drops its
                // value; same-state requests are ignored.
                if (flag == !nullable.HasValue)
                {
                    this._nErrorCode = value ? new int?(this.nErrorCode) : null;
                }
            }
        }
        /// <summary>
        /// The serializer calls this to decide whether field 1 is written, so an unset error code
        /// is left out of the output rather than sent as 0.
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
        /// <summary>
        /// Reads back as enmAssetType_None when absent; assigning any enum value, including
        /// enmAssetType_None itself, marks the field present so it is written.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="assetType", DataFormat=DataFormat.TwosComplement)]
        public AssetType assetType
        {
            get
            {
                AssetType? nullable = this._assetType;
                if (!nullable.HasValue)
                {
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
        [ProtoMember(4, IsRequired=false, Name="nAsset", DataFormat=DataFormat.TwosComplement)]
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
        /// Stored like the other scalars as a varint of the 32-bit value; a negative value written
        /// with TwosComplement takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="nCatchTime", DataFormat=DataFormat.TwosComplement)]
        public int nCatchTime
        {
            get
            {
                int? nullable = this._nCatchTime;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nCatchTime = new int?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nCatchTimeSpecified
        {
            get
            {
                int? nullable = this._nCatchTime;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                int? nullable = this._nCatchTime;
                if (flag == !nullable.HasValue)
                {
                    this._nCatchTime = value ? new int?(this.nCatchTime) : null;
                }
            }
        }
        private bool ShouldSerializenCatchTime()
        {
            return this.nCatchTimeSpecified;
        }
        private void ResetnCatchTime()
        {
            this.nCatchTimeSpecified = false;
        }
        /// <summary>
        /// A reference field with no Specified companion: null means absent and, per the
        /// DefaultValue of null, is not written, while any non-null detail object is written as a
        /// nested message under field 6.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="stRedBagInfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public RedBagDetail stRedBagInfo
        {
            get
            {
                // Returns the stored object itself, so changes made through the returned reference
                // alter this message.
                return this._stRedBagInfo;
            }
            set
            {
                this._stRedBagInfo = value;
            }
        }

        /// <summary>
        /// With createIfMissing false and no store yet, this may return null; with true, it creates
        /// the store and keeps it in extensionObject on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
