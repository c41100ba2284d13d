/*
 * Requests a number of recommended players for the role in roleID, with optional gender, same-city
 * and lover-label values, as optional protobuf fields tagged 1 to 5. Each value lives in a
 * nullable backing field: its getter substitutes a default, and its Specified property reports and
 * toggles presence. protobuf-net consults the ShouldSerialize methods, so an unset value is left
 * off the wire entirely rather than sent as its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSGetSystemRecommendPlayerReq")]
    [global::System.Serializable]
    public class RLSGetSystemRecommendPlayerReq : global::ProtoBuf.IExtensible ,global::ProtoBuf.IReq {
        public RLSGetSystemRecommendPlayerReq() {}

        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified    { 
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() => roleIDSpecified;
        private void ResetroleID() => roleIDSpecified = false;

        /// <summary>
        /// needCount reads as 0 when unset. The code puts no bounds on it, so a negative count is
        /// sent as given, and as a TwosComplement varint a negative int takes ten bytes.
        /// </summary>
        private int? _needCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"needCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needCount
        {
            get { return _needCount ?? default(int); }
            set { _needCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool needCountSpecified    { 
            get { return _needCount != null; }
            set
            {
                // Turning the flag on for an unset count stores 0, so the request carries an
                // explicit count of 0 rather than none.
                if (value == (_needCount == null))
                    _needCount = value ? this.needCount : (int?)null;
            }
        }
        private bool ShouldSerializeneedCount() => needCountSpecified;
        private void ResetneedCount() => needCountSpecified = false;

        /// <summary>
        /// An unset gender reads as enmGender_Unknown. To send Unknown explicitly rather than omit
        /// the field, assign it or set genderSpecified to true, which stores that same value.
        /// </summary>
        private Gender? _gender;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender gender
        {
            get { return _gender ?? Gender.enmGender_Unknown; }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified    { 
            get { return _gender != null; }
            set
            {
                if (value == (_gender == null))
                    _gender = value ? this.gender : (Gender?)null;
            }
        }
        private bool ShouldSerializegender() => genderSpecified;
        private void Resetgender() => genderSpecified = false;

        /// <summary>
        /// Only the int and its presence are kept here. An unset value reads as 0 and is not
        /// written, whereas an explicit 0 is written.
        /// </summary>
        private int? _nSameCity;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nSameCity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSameCity
        {
            get { return _nSameCity ?? default(int); }
            set { _nSameCity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSameCitySpecified    { 
            get { return _nSameCity != null; }
            set
            {
                if (value == (_nSameCity == null))
                    _nSameCity = value ? this.nSameCity : (int?)null;
            }
        }
        private bool ShouldSerializenSameCity() => nSameCitySpecified;
        private void ResetnSameCity() => nSameCitySpecified = false;

        /// <summary>
        /// As with nSameCity, absence and 0 read alike through the getter, so nLoverLabelSpecified
        /// is the only way to tell them apart after parsing.
        /// </summary>
        private int? _nLoverLabel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nLoverLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLoverLabel
        {
            get { return _nLoverLabel ?? default(int); }
            set { _nLoverLabel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverLabelSpecified    { 
            get { return _nLoverLabel != null; }
            set
            {
                if (value == (_nLoverLabel == null))
                    _nLoverLabel = value ? this.nLoverLabel : (int?)null;
            }
        }
        private bool ShouldSerializenLoverLabel() => nLoverLabelSpecified;
        private void ResetnLoverLabel() => nLoverLabelSpecified = false;

        IExtension extensionObject;
        /// <summary>
        /// The store for unknown fields is created on demand, so a request parsed from data
        /// carrying extra tags keeps them when serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
