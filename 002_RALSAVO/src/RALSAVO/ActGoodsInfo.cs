/*
 * A protobuf-net message contract that describes one goods entry: an item ID, an activity type, a
 * discount rate, buy limit and current count, start and end times, a list of price entries, a
 * no-show flag and a gender. Each scalar is kept in a nullable backing field, so null means the
 * field was absent rather than zero. Every scalar has a public value property, a Specified flag
 * for presence, and private ShouldSerialize and Reset methods. Fields the contract does not know
 * are kept in an extension object so a decode and re-encode keeps them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace RALSAVO
{
    /// <summary>
    /// The ProtoMember tag numbers below, not the property names, define the wire format.
    /// Renumbering a member breaks compatibility with data already encoded.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ActGoodsInfo")]
    public class ActGoodsInfo : IExtensible
    {
        /// <summary>
        /// A null backing field marks the field as not set. The ShouldSerialize methods use this to
        /// leave the field out of the output.
        /// </summary>
        private int? _nItemID;
        private ActGoodsType? _actType;
        private int? _nDiscountrate;
        private int? _nBuySaleLimit;
        private int? _nBuySaleCur;
        private int? _nStartTime;
        private int? _nEndTime;
        /// <summary>
        /// The list is created once and is never replaced, so it is never null. Decoding appends
        /// entries to this same instance.
        /// </summary>
        private readonly List<GoodsPriceInfo> _arrGoodsPriceInfo = new List<GoodsPriceInfo>();
        private int? _nNoShowBuy;
        private Gender? _itemGender;
        /// <summary>
        /// TwosComplement is protobuf's plain varint for signed integers, so a negative value takes
        /// ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nItemID", DataFormat = DataFormat.TwosComplement)]
        public int nItemID
        {
            // An unset field reads as 0. Only nItemIDSpecified can tell an unset field apart from
            // an explicit 0.
            get { return _nItemID ?? default(int); }
            set { _nItemID = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set 
            {
                // The setter acts only when the requested presence differs from the current one.
                // For example, if _nItemID is null, setting true stores 0, taken from the getter's
                // default. If it holds 7, setting false clears it to null. Setting true again
                // while 7 is stored leaves it unchanged.
                if (value == (_nItemID == null))
                    _nItemID = value ? this.nItemID : (int?)null;
            }
        }
        /// <summary>
        /// Serializers and designers find ShouldSerialize and Reset methods by their names. Both
        /// are private, so only such lookups call them.
        /// </summary>
        private bool ShouldSerializenItemID() { return nItemIDSpecified; }
        /// <summary>
        /// Clears the field back to absent through the Specified setter.
        /// </summary>
        private void ResetnItemID() { nItemIDSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"actType", DataFormat = DataFormat.TwosComplement)]
        public ActGoodsType actType
        {
            // An unset activity type reads as enmActGoodsType_None. Setting that value explicitly
            // still marks the field as present.
            get { return _actType ?? ActGoodsType.enmActGoodsType_None; }
            set { _actType = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set 
            {
                // Same presence toggle as nItemIDSpecified. Turning it on stores
                // enmActGoodsType_None.
                if (value == (_actType == null))
                    _actType = value ? this.actType : (ActGoodsType?)null;
            }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"nDiscountrate", DataFormat = DataFormat.TwosComplement)]
        public int nDiscountrate
        {
            get { return _nDiscountrate ?? default(int); }
            set { _nDiscountrate = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nDiscountrateSpecified
        {
            get { return _nDiscountrate != null; }
            set 
            {
                // Same presence toggle. Setting true on an absent field stores 0.
                if (value == (_nDiscountrate == null))
                    _nDiscountrate = value ? this.nDiscountrate : (int?)null;
            }
        }
        private bool ShouldSerializenDiscountrate() { return nDiscountrateSpecified; }
        private void ResetnDiscountrate() { nDiscountrateSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name=@"nBuySaleLimit", DataFormat = DataFormat.TwosComplement)]
        public int nBuySaleLimit
        {
            get { return _nBuySaleLimit ?? default(int); }
            set { _nBuySaleLimit = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBuySaleLimitSpecified
        {
            get { return _nBuySaleLimit != null; }
            set 
            {
                // Same presence toggle as the other int fields.
                if (value == (_nBuySaleLimit == null))
                    _nBuySaleLimit = value ? this.nBuySaleLimit : (int?)null;
            }
        }
        private bool ShouldSerializenBuySaleLimit() { return nBuySaleLimitSpecified; }
        private void ResetnBuySaleLimit() { nBuySaleLimitSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name=@"nBuySaleCur", DataFormat = DataFormat.TwosComplement)]
        public int nBuySaleCur
        {
            get { return _nBuySaleCur ?? default(int); }
            set { _nBuySaleCur = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBuySaleCurSpecified
        {
            get { return _nBuySaleCur != null; }
            set 
            {
                if (value == (_nBuySaleCur == null))
                    _nBuySaleCur = value ? this.nBuySaleCur : (int?)null;
            }
        }
        private bool ShouldSerializenBuySaleCur() { return nBuySaleCurSpecified; }
        private void ResetnBuySaleCur() { nBuySaleCurSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name=@"nStartTime", DataFormat = DataFormat.TwosComplement)]
        public int nStartTime
        {
            get { return _nStartTime ?? default(int); }
            set { _nStartTime = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get { return _nStartTime != null; }
            set 
            {
                // Same presence toggle. Start and end times are plain ints with no range check, so
                // nothing here keeps start before end.
                if (value == (_nStartTime == null))
                    _nStartTime = value ? this.nStartTime : (int?)null;
            }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name=@"nEndTime", DataFormat = DataFormat.TwosComplement)]
        public int nEndTime
        {
            get { return _nEndTime ?? default(int); }
            set { _nEndTime = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nEndTimeSpecified
        {
            get { return _nEndTime != null; }
            set 
            {
                if (value == (_nEndTime == null))
                    _nEndTime = value ? this.nEndTime : (int?)null;
            }
        }
        private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
        private void ResetnEndTime() { nEndTimeSpecified = false; }

        /// <summary>
        /// Tags jump from 7 to 10. The repeated field has no Specified flag, because an empty list
        /// writes nothing.
        /// </summary>
        [ProtoMember(10, Name=@"arrGoodsPriceInfo", DataFormat = DataFormat.Default)]
        public List<GoodsPriceInfo> arrGoodsPriceInfo
        {
            // The property is get-only, so callers change its contents rather than assign a new
            // list.
            get { return _arrGoodsPriceInfo; }
        }

        [ProtoMember(11, IsRequired = false, Name=@"nNoShowBuy", DataFormat = DataFormat.TwosComplement)]
        public int nNoShowBuy
        {
            // An unset nNoShowBuy reads as 0, like the other int fields.
            get { return _nNoShowBuy ?? default(int); }
            set { _nNoShowBuy = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNoShowBuySpecified
        {
            get { return _nNoShowBuy != null; }
            set 
            {
                if (value == (_nNoShowBuy == null))
                    _nNoShowBuy = value ? this.nNoShowBuy : (int?)null;
            }
        }
        private bool ShouldSerializenNoShowBuy() { return nNoShowBuySpecified; }
        private void ResetnNoShowBuy() { nNoShowBuySpecified = false; }

        [ProtoMember(12, IsRequired = false, Name=@"itemGender", DataFormat = DataFormat.TwosComplement)]
        public Gender itemGender
        {
            // An unset gender reads as enmGender_Unknown.
            get { return _itemGender ?? Gender.enmGender_Unknown; }
            set { _itemGender = value; }	
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemGenderSpecified
        {
            get { return _itemGender != null; }
            set 
            {
                // Turning presence on stores enmGender_Unknown.
                if (value == (_itemGender == null))
                    _itemGender = value ? this.itemGender : (Gender?)null;
            }
        }
        private bool ShouldSerializeitemGender() { return itemGenderSpecified; }
        private void ResetitemGender() { itemGenderSpecified = false; }

        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set, typically when
        /// decoding finds a field tag it does not recognise.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net, which creates the extension object on demand through the ref
        /// parameter when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
