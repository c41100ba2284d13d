/*
 * Protobuf message with eight optional fields under tags 1 to 8: a long role id, an unsigned
 * 64-bit uuid, two enum fields and four int values. Each field is stored in a nullable backing
 * field. When a field is unset, its getter returns 0 for the numeric fields and the NULL member of
 * the enum for the two enum properties. The matching Specified property reports or toggles
 * presence. protobuf-net calls the ShouldSerialize methods when writing, to skip unset fields, and
 * the Reset methods to clear them, and it keeps unknown tags in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"WorkStatus")]
    public class WorkStatus : IExtensible
    {
        private long? _roleId;
        /// <summary>
        /// Nullable so that an absent uuid can be told apart from a uuid of 0; the getter alone
        /// cannot show the difference.
        /// </summary>
        private ulong? _uuid;
        private SpriteWorkWay? _workWay;
        private int? _rank;
        private WorkStatusWay? _status;
        private int? _maxWorkTimesPeyDay;
        private int? _remaindWorkTimes;
        private int? _workOverTime;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId ?? default(long); }
            set { _roleId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool roleIdSpecified
        {
            get { return _roleId != null; }
            set
            {
                if (value == (_roleId == null))
                    _roleId = value ? roleId : (long?)null;
            }
        }
        private bool ShouldSerializeroleId() => roleIdSpecified;
        private void ResetroleId() => roleIdSpecified = false;

        /// <summary>
        /// TwosComplement on an unsigned field writes it as a plain varint, so any value at or
        /// above 2^63 takes the full ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = DataFormat.TwosComplement)]
        public ulong uuid
        {
            get { return _uuid ?? default(ulong); }
            set { _uuid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool uuidSpecified
        {
            get { return _uuid != null; }
            set
            {
                if (value == (_uuid == null))
                    _uuid = value ? uuid : (ulong?)null;
            }
        }
        private bool ShouldSerializeuuid() => uuidSpecified;
        private void Resetuuid() => uuidSpecified = false;

        [ProtoMember(3, IsRequired = false, Name = @"workWay", DataFormat = DataFormat.TwosComplement)]
        public SpriteWorkWay workWay
        {
            // When no work way was received this returns enmWorkWay_NULL. That result cannot be
            // told apart from an explicitly sent enmWorkWay_NULL unless workWaySpecified is
            // checked.
            get { return _workWay ?? SpriteWorkWay.enmWorkWay_NULL; }
            set { _workWay = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool workWaySpecified
        {
            get { return _workWay != null; }
            set
            {
                // Worked case: with _workWay null, setting workWaySpecified to true stores
                // enmWorkWay_NULL, the getter's fallback, so the field becomes present and will be
                // written. Setting it to false afterwards returns it to null, and setting the
                // current state again does nothing.
                if (value == (_workWay == null))
                    _workWay = value ? workWay : (SpriteWorkWay?)null;
            }
        }
        private bool ShouldSerializeworkWay() => workWaySpecified;
        private void ResetworkWay() => workWaySpecified = false;

        [ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            set
            {
                if (value == (_rank == null))
                    _rank = value ? rank : (int?)null;
            }
        }
        private bool ShouldSerializerank() => rankSpecified;
        private void Resetrank() => rankSpecified = false;

        [ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public WorkStatusWay status
        {
            // Same fallback rule as workWay: an unset status reads as enmWorkStatusWay_NULL.
            get { return _status ?? WorkStatusWay.enmWorkStatusWay_NULL; }
            set { _status = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool statusSpecified
        {
            get { return _status != null; }
            set
            {
                if (value == (_status == null))
                    _status = value ? status : (WorkStatusWay?)null;
            }
        }
        private bool ShouldSerializestatus() => statusSpecified;
        private void Resetstatus() => statusSpecified = false;

        /// <summary>
        /// protobuf-net finds the ShouldSerialize and Reset partners below through the exact
        /// property name. Renaming this property therefore requires renaming both methods.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"maxWorkTimesPeyDay", DataFormat = DataFormat.TwosComplement)]
        public int maxWorkTimesPeyDay
        {
            get { return _maxWorkTimesPeyDay ?? default(int); }
            set { _maxWorkTimesPeyDay = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool maxWorkTimesPeyDaySpecified
        {
            get { return _maxWorkTimesPeyDay != null; }
            set
            {
                if (value == (_maxWorkTimesPeyDay == null))
                    _maxWorkTimesPeyDay = value ? maxWorkTimesPeyDay : (int?)null;
            }
        }
        private bool ShouldSerializemaxWorkTimesPeyDay() => maxWorkTimesPeyDaySpecified;
        private void ResetmaxWorkTimesPeyDay() => maxWorkTimesPeyDaySpecified = false;

        [ProtoMember(7, IsRequired = false, Name = @"remaindWorkTimes", DataFormat = DataFormat.TwosComplement)]
        public int remaindWorkTimes
        {
            get { return _remaindWorkTimes ?? default(int); }
            set { _remaindWorkTimes = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool remaindWorkTimesSpecified
        {
            get { return _remaindWorkTimes != null; }
            set
            {
                // Only a change of presence is applied. With remaindWorkTimes set to 5, passing
                // false clears it to null. Passing true afterwards stores 0, not 5, because the
                // old value is gone.
                if (value == (_remaindWorkTimes == null))
                    _remaindWorkTimes = value ? remaindWorkTimes : (int?)null;
            }
        }
        private bool ShouldSerializeremaindWorkTimes() => remaindWorkTimesSpecified;
        private void ResetremaindWorkTimes() => remaindWorkTimesSpecified = false;

        [ProtoMember(8, IsRequired = false, Name = @"workOverTime", DataFormat = DataFormat.TwosComplement)]
        public int workOverTime
        {
            get { return _workOverTime ?? default(int); }
            set { _workOverTime = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool workOverTimeSpecified
        {
            get { return _workOverTime != null; }
            set
            {
                if (value == (_workOverTime == null))
                    _workOverTime = value ? workOverTime : (int?)null;
            }
        }
        private bool ShouldSerializeworkOverTime() => workOverTimeSpecified;
        /// <summary>
        /// Leaves the field null so it is left out of the next write; the getter then reads 0.
        /// </summary>
        private void ResetworkOverTime() => workOverTimeSpecified = false;
        /// <summary>
        /// Creates the extension store only when createIfMissing is true. Otherwise it returns
        /// whatever is stored, which stays null when no unknown fields were read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
