/*
 * Carries the wedding-season activity info reply as a protobuf-net message. It holds an error
 * code, ten further optional integers, three repeated lists, and an extension object for unknown
 * tags. Every optional scalar follows one pattern: a nullable backing field records presence, and
 * the property reads 0 when absent. The Specified property toggles presence, and the private
 * ShouldSerialize and Reset methods let the serializer skip and clear absent values. Tags 1 to 14
 * are fixed on the wire, so a field's number must not change even if its property is renamed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// 获得婚礼季活动信息的响应 
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RLSGetWeddingActInfoResp")]
    public class RLSGetWeddingActInfoResp : IExtensible, IResp
    {
        public RLSGetWeddingActInfoResp() {}
        
        /// <summary>
        /// The field is null when the sender omits tag 1. The getter then returns 0, the same as an
        /// explicit 0, so use nErrorCodeSpecified where the difference matters.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag writes -2 as 3 in one byte. The other integer tags here use two's complement,
        /// where any negative value costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return null != _nErrorCode ; }
            // Changes nothing unless presence would flip. True on an absent field makes it present
            // with value 0 through the getter. False drops a stored value such as 12.
            set { if (value == (null == _nErrorCode)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializenErrorCode and ResetnErrorCode by the property's name,
        /// so they must be renamed together with it.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private int? _totalFreeTimes;
        /// <summary>
        /// A value of 0 is still written whenever totalFreeTimesSpecified is true, because
        /// ShouldSerialize checks presence, not the value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"totalFreeTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalFreeTimes
        {
            get { return _totalFreeTimes ?? default(int); }
            set { _totalFreeTimes = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool totalFreeTimesSpecified
        {
            get { return null != _totalFreeTimes ; }
            set { if (value == (null == _totalFreeTimes)) _totalFreeTimes = value ? this.totalFreeTimes : (int?)null; }
        }
        private bool ShouldSerializetotalFreeTimes() { return totalFreeTimesSpecified; }
        private void ResettotalFreeTimes() { totalFreeTimesSpecified = false; }

        private int? _vipExtraTimes;
        /// <summary>
        /// Read independently of totalFreeTimes. This class neither adds the two nor checks either
        /// against the other.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"vipExtraTimes", DataFormat = DataFormat.TwosComplement)]
        public int vipExtraTimes
        {
            get { return _vipExtraTimes ?? default(int); }
            set { _vipExtraTimes = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool vipExtraTimesSpecified
        {
            get { return null != _vipExtraTimes ; }
            set { if (value == (null == _vipExtraTimes)) _vipExtraTimes = value ? this.vipExtraTimes : (int?)null; }
        }
        private bool ShouldSerializevipExtraTimes() { return vipExtraTimesSpecified; }
        private void ResetvipExtraTimes() { vipExtraTimesSpecified = false; }

        private int? _hasRefreshTimes;
        [ProtoMember(4, IsRequired = false, Name=@"hasRefreshTimes", DataFormat = DataFormat.TwosComplement)]
        public int hasRefreshTimes
        {
            get { return _hasRefreshTimes ?? default(int); }
            set { _hasRefreshTimes = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool hasRefreshTimesSpecified
        {
            get { return null != _hasRefreshTimes ; }
            set { if (value == (null == _hasRefreshTimes)) _hasRefreshTimes = value ? this.hasRefreshTimes : (int?)null; }
        }
        private bool ShouldSerializehasRefreshTimes() { return hasRefreshTimesSpecified; }
        private void ResethasRefreshTimes() { hasRefreshTimesSpecified = false; }

        private int? _nextCDTime;
        /// <summary>
        /// The message carries only a bare integer here, with no unit or clock applied. A reader
        /// must check nextCDTimeSpecified before treating 0 as a real value.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"nextCDTime", DataFormat = DataFormat.TwosComplement)]
        public int nextCDTime
        {
            get { return _nextCDTime ?? default(int); }
            set { _nextCDTime = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nextCDTimeSpecified
        {
            get { return null != _nextCDTime ; }
            set { if (value == (null == _nextCDTime)) _nextCDTime = value ? this.nextCDTime : (int?)null; }
        }
        private bool ShouldSerializenextCDTime() { return nextCDTimeSpecified; }
        private void ResetnextCDTime() { nextCDTimeSpecified = false; }

        
        /// <summary>
        /// Each WeddingActChest is written as a length-prefixed nested message under tag 6, in list
        /// order. Reading appends to this readonly list, so merging into an instance that already
        /// holds chests keeps the old ones.
        /// </summary>
        private readonly List<WeddingActChest> _arrChest = new List<WeddingActChest>();
        [ProtoMember(6, Name=@"arrChest", DataFormat = DataFormat.Default)]
        public List<WeddingActChest> arrChest
        {
            get { return _arrChest; }
        }
            
        private readonly List<int> _recvedRefreshPrizeID = new List<int>();
        /// <summary>
        /// Tag 7 is written one varint per element and unpacked, since IsPacked is not set.
        /// Duplicates are kept as sent.
        /// </summary>
        [ProtoMember(7, Name=@"recvedRefreshPrizeID", DataFormat = DataFormat.TwosComplement)]
        public List<int> recvedRefreshPrizeID
        {
            get { return _recvedRefreshPrizeID; }
        }
            
        private int? _totalWishTimes;
        /// <summary>
        /// Wire order follows the tag numbers, not the order of properties in this class, so tag 8
        /// is written between the two ID lists.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"totalWishTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalWishTimes
        {
            get { return _totalWishTimes ?? default(int); }
            set { _totalWishTimes = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool totalWishTimesSpecified
        {
            get { return null != _totalWishTimes ; }
            set { if (value == (null == _totalWishTimes)) _totalWishTimes = value ? this.totalWishTimes : (int?)null; }
        }
        private bool ShouldSerializetotalWishTimes() { return totalWishTimesSpecified; }
        private void ResettotalWishTimes() { totalWishTimesSpecified = false; }

        private readonly List<int> _recvedWishPrizeID = new List<int>();
        /// <summary>
        /// This list is separate from recvedRefreshPrizeID under tag 9. The same ID may appear in
        /// both, as nothing here compares them.
        /// </summary>
        [ProtoMember(9, Name=@"recvedWishPrizeID", DataFormat = DataFormat.TwosComplement)]
        public List<int> recvedWishPrizeID
        {
            get { return _recvedWishPrizeID; }
        }
            
        private int? _hasBuySpecials;
        /// <summary>
        /// Stored as an int rather than a bool, so any value, not only 0 or 1, passes through
        /// unchanged.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"hasBuySpecials", DataFormat = DataFormat.TwosComplement)]
        public int hasBuySpecials
        {
            get { return _hasBuySpecials ?? default(int); }
            set { _hasBuySpecials = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool hasBuySpecialsSpecified
        {
            get { return null != _hasBuySpecials ; }
            set { if (value == (null == _hasBuySpecials)) _hasBuySpecials = value ? this.hasBuySpecials : (int?)null; }
        }
        private bool ShouldSerializehasBuySpecials() { return hasBuySpecialsSpecified; }
        private void ResethasBuySpecials() { hasBuySpecialsSpecified = false; }

        private int? _startTime;
        /// <summary>
        /// startTime and endTime are independent optional ints. Either may be present without the
        /// other, and the class does not check their order.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
        public int startTime
        {
            get { return _startTime ?? default(int); }
            set { _startTime = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool startTimeSpecified
        {
            get { return null != _startTime ; }
            set { if (value == (null == _startTime)) _startTime = value ? this.startTime : (int?)null; }
        }
        private bool ShouldSerializestartTime() { return startTimeSpecified; }
        private void ResetstartTime() { startTimeSpecified = false; }

        private int? _endTime;
        [ProtoMember(12, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime ?? default(int); }
            set { _endTime = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool endTimeSpecified
        {
            get { return null != _endTime ; }
            set { if (value == (null == _endTime)) _endTime = value ? this.endTime : (int?)null; }
        }
        private bool ShouldSerializeendTime() { return endTimeSpecified; }
        private void ResetendTime() { endTimeSpecified = false; }

        private int? _SpecialBuyWishTimes;
        [ProtoMember(13, IsRequired = false, Name=@"SpecialBuyWishTimes", DataFormat = DataFormat.TwosComplement)]
        public int SpecialBuyWishTimes
        {
            get { return _SpecialBuyWishTimes ?? default(int); }
            set { _SpecialBuyWishTimes = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool SpecialBuyWishTimesSpecified
        {
            get { return null != _SpecialBuyWishTimes ; }
            set { if (value == (null == _SpecialBuyWishTimes)) _SpecialBuyWishTimes = value ? this.SpecialBuyWishTimes : (int?)null; }
        }
        private bool ShouldSerializeSpecialBuyWishTimes() { return SpecialBuyWishTimesSpecified; }
        private void ResetSpecialBuyWishTimes() { SpecialBuyWishTimesSpecified = false; }

        private int? _ifTodayHasWished;
        /// <summary>
        /// Also an int, so three states can be told apart: absent, present as 0, and present as a
        /// non-zero value.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name=@"ifTodayHasWished", DataFormat = DataFormat.TwosComplement)]
        public int ifTodayHasWished
        {
            get { return _ifTodayHasWished ?? default(int); }
            set { _ifTodayHasWished = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool ifTodayHasWishedSpecified
        {
            get { return null != _ifTodayHasWished ; }
            set { if (value == (null == _ifTodayHasWished)) _ifTodayHasWished = value ? this.ifTodayHasWished : (int?)null; }
        }
        private bool ShouldSerializeifTodayHasWished() { return ifTodayHasWishedSpecified; }
        private void ResetifTodayHasWished() { ifTodayHasWishedSpecified = false; }

        /// <summary>
        /// Holds wire fields whose tags this class does not declare. Extensible.GetExtensionObject
        /// creates it on first use when createIfMissing is true, so extra tags survive a read and
        /// rewrite.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
