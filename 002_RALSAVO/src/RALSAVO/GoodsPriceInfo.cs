/*
 * Defines a protobuf-net and XML-serializable message describing one purchasable goods entry: an
 * item ID, a quantity, several requirement thresholds, several price fields and a nested ItemBase.
 * Each scalar field keeps a nullable backing value, so "never set" can be told apart from "set to
 * zero". A public property reads and writes that value. A companion Specified flag reports or
 * clears its presence. ShouldSerialize and Reset methods expose the same flag to serializers that
 * look them up by name. Unknown protobuf fields are kept in an extension object, so data this
 * class has no member for can survive a read-and-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;
using System.Xml;

namespace RALSAVO
{
    /// <summary>
    /// Field numbers 1 to 17 below are the wire identity of each member. Renaming a property is
    /// harmless on the wire, but changing a number breaks compatibility with existing encoded data.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GoodsPriceInfo")]
    [global::System.Serializable]
    public class GoodsPriceInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All backing fields start null, so a fresh instance encodes to an empty message until
        /// properties are assigned.
        /// </summary>
        public GoodsPriceInfo() { }
        
        /// <summary>
        /// Null here means the field is absent from the message, not that it is zero.
        /// </summary>
        private int? _nItemID = null;
        /// <summary>
        /// TwosComplement writes a plain varint. A value such as 5 takes one byte, but any negative
        /// value sign-extends to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nItemID
        {
            // Returns 0 when the field is absent, so reading 0 cannot tell "unset" from
            // "explicitly 0". Callers that care must check nItemIDSpecified.
            get { return _nItemID.HasValue ? _nItemID.Value : default(int); }
            // Any assignment marks the field present, including 0, so it will then be serialized.
            set { _nItemID = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of XML output. XmlSerializer still consults a
        /// property named after the member plus "Specified" to decide whether to emit nItemID.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            // Acts only when the request changes presence. For true while null, it stores nItemID,
            // which the getter reports as 0 here, so the field becomes present as 0. For false
            // while present, it resets to null. Setting true on an already-present value keeps
            // that value.
            set { if (value == (_nItemID == null)) _nItemID = value ? nItemID : (int?)null; }
        }
        /// <summary>
        /// Looked up by name, these let a serializer skip the field when absent. Reset clears it
        /// back to null rather than writing 0.
        /// </summary>
        private bool ShouldSerializenItemID() { return nItemIDSpecified; }
        private void ResetnItemID() { nItemIDSpecified = false; }

        /// <summary>
        /// Unsigned, so a negative count cannot be stored.
        /// </summary>
        private uint? _nQuantity = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nQuantity
        {
            // Reports 0 when absent, the same as an explicit zero quantity.
            get { return _nQuantity.HasValue ? _nQuantity.Value : default(uint); }
            set { _nQuantity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nQuantitySpecified
        {
            get { return _nQuantity != null; }
            // Example: with nothing assigned, setting nQuantitySpecified to true stores 0u. If 7
            // had been assigned, setting true leaves 7 and setting false drops it back to null.
            set { if (value == (_nQuantity == null)) _nQuantity = value ? nQuantity : (uint?)null; }
        }
        private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
        private void ResetnQuantity() { nQuantitySpecified = false; }

        /// <summary>
        /// Same nullable pattern as nItemID: absent reads as 0 and is not serialized.
        /// </summary>
        private int? _nReqLevel = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nReqLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nReqLevel
        {
            get { return _nReqLevel.HasValue ? _nReqLevel.Value : default(int); }
            set { _nReqLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nReqLevelSpecified
        {
            get { return _nReqLevel != null; }
            // Clearing presence here does not touch any other field; each member's presence is
            // independent.
            set { if (value == (_nReqLevel == null)) _nReqLevel = value ? nReqLevel : (int?)null; }
        }
        private bool ShouldSerializenReqLevel() { return nReqLevelSpecified; }
        private void ResetnReqLevel() { nReqLevelSpecified = false; }

        /// <summary>
        /// nBestRank follows the same rules. A stored 0 is written to the wire, while an absent
        /// value is omitted.
        /// </summary>
        private int? _nBestRank = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nBestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nBestRank
        {
            get { return _nBestRank.HasValue ? _nBestRank.Value : default(int); }
            set { _nBestRank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBestRankSpecified
        {
            get { return _nBestRank != null; }
            set { if (value == (_nBestRank == null)) _nBestRank = value ? nBestRank : (int?)null; }
        }
        private bool ShouldSerializenBestRank() { return nBestRankSpecified; }
        private void ResetnBestRank() { nBestRankSpecified = false; }

        private int? _nGuildLevel = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nGuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGuildLevel
        {
            get { return _nGuildLevel.HasValue ? _nGuildLevel.Value : default(int); }
            set { _nGuildLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuildLevelSpecified
        {
            get { return _nGuildLevel != null; }
            set { if (value == (_nGuildLevel == null)) _nGuildLevel = value ? nGuildLevel : (int?)null; }
        }
        private bool ShouldSerializenGuildLevel() { return nGuildLevelSpecified; }
        private void ResetnGuildLevel() { nGuildLevelSpecified = false; }

        /// <summary>
        /// nTotalWealth is a signed 32-bit int, so values above 2147483647 cannot be represented
        /// here.
        /// </summary>
        private int? _nTotalWealth = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nTotalWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalWealth
        {
            get { return _nTotalWealth.HasValue ? _nTotalWealth.Value : default(int); }
            set { _nTotalWealth = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalWealthSpecified
        {
            get { return _nTotalWealth != null; }
            set { if (value == (_nTotalWealth == null)) _nTotalWealth = value ? nTotalWealth : (int?)null; }
        }
        private bool ShouldSerializenTotalWealth() { return nTotalWealthSpecified; }
        private void ResetnTotalWealth() { nTotalWealthSpecified = false; }

        private int? _nReset = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nReset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nReset
        {
            get { return _nReset.HasValue ? _nReset.Value : default(int); }
            set { _nReset = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nResetSpecified
        {
            get { return _nReset != null; }
            set { if (value == (_nReset == null)) _nReset = value ? nReset : (int?)null; }
        }
        private bool ShouldSerializenReset() { return nResetSpecified; }
        private void ResetnReset() { nResetSpecified = false; }

        /// <summary>
        /// The price fields from here on are independent optional ints. Nothing in this class
        /// checks that only one is set or that any is positive.
        /// </summary>
        private int? _nMoneyPrice = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nMoneyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMoneyPrice
        {
            get { return _nMoneyPrice.HasValue ? _nMoneyPrice.Value : default(int); }
            set { _nMoneyPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMoneyPriceSpecified
        {
            get { return _nMoneyPrice != null; }
            // For false on an unset price this does nothing, since the field is already null.
            set { if (value == (_nMoneyPrice == null)) _nMoneyPrice = value ? nMoneyPrice : (int?)null; }
        }
        private bool ShouldSerializenMoneyPrice() { return nMoneyPriceSpecified; }
        private void ResetnMoneyPrice() { nMoneyPriceSpecified = false; }

        private int? _nScorePrice = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nScorePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nScorePrice
        {
            get { return _nScorePrice.HasValue ? _nScorePrice.Value : default(int); }
            set { _nScorePrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nScorePriceSpecified
        {
            get { return _nScorePrice != null; }
            set { if (value == (_nScorePrice == null)) _nScorePrice = value ? nScorePrice : (int?)null; }
        }
        private bool ShouldSerializenScorePrice() { return nScorePriceSpecified; }
        private void ResetnScorePrice() { nScorePriceSpecified = false; }

        private int? _nGameCoinPrice = null;
        /// <summary>
        /// Field 10 still encodes with a one-byte tag, since field numbers 1 to 15 fit in a single
        /// tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nGameCoinPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGameCoinPrice
        {
            get { return _nGameCoinPrice.HasValue ? _nGameCoinPrice.Value : default(int); }
            set { _nGameCoinPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGameCoinPriceSpecified
        {
            get { return _nGameCoinPrice != null; }
            set { if (value == (_nGameCoinPrice == null)) _nGameCoinPrice = value ? nGameCoinPrice : (int?)null; }
        }
        private bool ShouldSerializenGameCoinPrice() { return nGameCoinPriceSpecified; }
        private void ResetnGameCoinPrice() { nGameCoinPriceSpecified = false; }

        /// <summary>
        /// The member and wire name keep this exact spelling, and other code refers to the property
        /// by it.
        /// </summary>
        private int? _nGuilDWealth = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nGuilDWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGuilDWealth
        {
            get { return _nGuilDWealth.HasValue ? _nGuilDWealth.Value : default(int); }
            set { _nGuilDWealth = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuilDWealthSpecified
        {
            get { return _nGuilDWealth != null; }
            set { if (value == (_nGuilDWealth == null)) _nGuilDWealth = value ? nGuilDWealth : (int?)null; }
        }
        private bool ShouldSerializenGuilDWealth() { return nGuilDWealthSpecified; }
        private void ResetnGuilDWealth() { nGuilDWealthSpecified = false; }

        private int? _nPrestPrice = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nPrestPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPrestPrice
        {
            get { return _nPrestPrice.HasValue ? _nPrestPrice.Value : default(int); }
            set { _nPrestPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPrestPriceSpecified
        {
            get { return _nPrestPrice != null; }
            set { if (value == (_nPrestPrice == null)) _nPrestPrice = value ? nPrestPrice : (int?)null; }
        }
        private bool ShouldSerializenPrestPrice() { return nPrestPriceSpecified; }
        private void ResetnPrestPrice() { nPrestPriceSpecified = false; }

        private int? _nSoulPrice = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nSoulPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSoulPrice
        {
            get { return _nSoulPrice.HasValue ? _nSoulPrice.Value : default(int); }
            set { _nSoulPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSoulPriceSpecified
        {
            get { return _nSoulPrice != null; }
            set { if (value == (_nSoulPrice == null)) _nSoulPrice = value ? nSoulPrice : (int?)null; }
        }
        private bool ShouldSerializenSoulPrice() { return nSoulPriceSpecified; }
        private void ResetnSoulPrice() { nSoulPriceSpecified = false; }

        /// <summary>
        /// nLimit is stored and serialized as-is. No range is enforced by this class.
        /// </summary>
        private int? _nLimit = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLimit
        {
            get { return _nLimit.HasValue ? _nLimit.Value : default(int); }
            set { _nLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLimitSpecified
        {
            get { return _nLimit != null; }
            set { if (value == (_nLimit == null)) _nLimit = value ? nLimit : (int?)null; }
        }
        private bool ShouldSerializenLimit() { return nLimitSpecified; }
        private void ResetnLimit() { nLimitSpecified = false; }

        private int? _nAchieve = null;
        /// <summary>
        /// Field 15 is the last number whose tag fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"nAchieve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nAchieve
        {
            get { return _nAchieve.HasValue ? _nAchieve.Value : default(int); }
            set { _nAchieve = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAchieveSpecified
        {
            get { return _nAchieve != null; }
            set { if (value == (_nAchieve == null)) _nAchieve = value ? nAchieve : (int?)null; }
        }
        private bool ShouldSerializenAchieve() { return nAchieveSpecified; }
        private void ResetnAchieve() { nAchieveSpecified = false; }

        private int? _nAchieveID = null;
        /// <summary>
        /// Field 16 and above need a two-byte tag, so each present value costs one extra byte
        /// compared with fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nAchieveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nAchieveID
        {
            get { return _nAchieveID.HasValue ? _nAchieveID.Value : default(int); }
            set { _nAchieveID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAchieveIDSpecified
        {
            get { return _nAchieveID != null; }
            set { if (value == (_nAchieveID == null)) _nAchieveID = value ? nAchieveID : (int?)null; }
        }
        private bool ShouldSerializenAchieveID() { return nAchieveIDSpecified; }
        private void ResetnAchieveID() { nAchieveIDSpecified = false; }

        /// <summary>
        /// Reference-typed sub-message. Null means absent, so this member has no Specified flag or
        /// ShouldSerialize method.
        /// </summary>
        private ItemBase _stItemBase = null;
        /// <summary>
        /// DataFormat.Default on a message type encodes it length-prefixed as a nested message.
        /// DefaultValue(null) tells serializers that null is the omit-worthy default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"stItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemBase stItemBase
        {
            get { return _stItemBase; }
            // Stores the reference without copying, so later changes to the assigned ItemBase are
            // seen by this instance.
            set { _stItemBase = value; }
        }
        /// <summary>
        /// Holds protobuf fields read from the wire that match no member here. Because they are
        /// written back out on serialization, fields this class does not know about are not
        /// dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passes the field by reference so the helper can create and store the extension lazily
        /// when createIfMissing is true. With false, it can return null if nothing has been stored
        /// yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
