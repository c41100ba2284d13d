/*
 * Holds one record of twenty-nine optional values for protobuf-net serialization: twenty-eight
 * 64-bit integers and one boolean, numbered 1 to 29 on the wire. Every value sits in a nullable
 * backing field, and null means "not set". Each public property reads 0 or false when its value is
 * unset, and any write marks the value as set. A companion Specified flag, a ShouldSerialize
 * method and a Reset method all read or clear that same null state, so the serializer writes only
 * the values that were set. Unknown fields read from the wire are kept in a separate extension
 * store so they survive a round trip.
 */
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// The ProtoContract name and the member numbers below form the wire contract. Changing a
    /// number makes existing data load into the wrong member or into the extension store.
    /// Serializable also lets the runtime's field-based serializers copy every backing field,
    /// including the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CollectDataEvent")]
    public class CollectDataEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means "absent", and this is how a missing field is told apart from one sent with
        /// value 0. Deserializing a message without field 1 leaves this field null.
        /// </summary>
        private long? _nRoleid;

        /// <summary>
        /// Same presence rule as the other backing fields: only an explicit set, or a value read
        /// from the wire, makes it non-null.
        /// </summary>
        private long? _nStoryStar;

        private long? _nFriend;

        /// <summary>
        /// Null until assigned or read. The getter then turns a null here into 0, so callers who
        /// need to tell absent from zero must check the matching Specified flag.
        /// </summary>
        private long? _nGuildDonate;

        private long? _nWeddingBeautyValue;

        private long? _nWuyi;

        private long? _nForeverClothNum;

        private long? _nPurpleForeverClothNum;

        private long? _nOrangeForeverClothNum;

        private long? _nForeverWingNum;

        private long? _nForeverFaceNum;

        private long? _nForeverGlassNum;

        private long? _nForeverMaskNum;

        private long? _nMarryDays;

        private long? _nLoverID;

        /// <summary>
        /// The only non-integer field. As a nullable bool it has three states, so "unset" stays
        /// different from an explicit false.
        /// </summary>
        private bool? _isMarried;

        private long? _nTotalSpendMoney;

        private long? _nTotalSpendScore;

        private long? _nForeverClothAdd;

        private long? _nPurpleForeverClothAdd;

        private long? _nOrangeForeverClothAdd;

        private long? _nForeverWingAdd;

        private long? _nForeverFaceAdd;

        private long? _nForeverGlassAdd;

        private long? _nForeverMaskAdd;

        private long? _nMarryNum;

        private long? _nNormalMarryNum;

        private long? _nNobleMarryNum;

        private long? _nLuxuryMarryNum;

        /// <summary>
        /// Filled by protobuf-net with any fields whose numbers match no member here, so they can
        /// be written back out unchanged. It stays null until something asks for it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the value as a plain varint. For example, nRoleid 300 is sent as
        /// tag 0x08 followed by 0xAC 0x02, while any negative value always takes ten bytes because
        /// the 64-bit pattern is sign-filled.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleid
        {
            // Returns 0 when the field is unset, so a reader cannot tell a missing value from an
            // explicit 0 from this getter alone.
            get { return _nRoleid ?? default(long); }
            // Any write, even 0, makes the field present. After nRoleid = 0 the member is
            // serialized as the two bytes 0x08 0x00 instead of being left out.
            set { _nRoleid = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this flag from being written as an element of its own, and
        /// Browsable(false) hides it from property grids. It only mirrors whether the backing field
        /// is non-null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleidSpecified
        {
            get { return _nRoleid != null; }
            set
            {
                // The body runs only when the request changes state. Setting true on an unset
                // field stores the current getter result, which is 0. Setting false on a set field
                // stores null. Setting true on a field that already holds 42 matches the current
                // state, so 42 is kept. Setting false on a field that is already null also does
                // nothing.
                if (value == (_nRoleid == null))
                    _nRoleid = value ? nRoleid : (long?)null;
            }
        }

        /// <summary>
        /// protobuf-net finds this private method by the ShouldSerialize-plus-member-name
        /// convention and skips writing field 1 when it returns false. That is why unset members
        /// cost no bytes on the wire.
        /// </summary>
        private bool ShouldSerializenRoleid()
        {
            return nRoleidSpecified;
        }

        /// <summary>
        /// Found by the same naming convention. It clears the value back to null through the
        /// Specified setter, so the getter then returns 0 and the member is no longer written.
        /// </summary>
        private void ResetnRoleid()
        {
            nRoleidSpecified = false;
        }

        /// <summary>
        /// Field 2 has the one-byte tag 0x10. Values from 0 to 127 take one more byte, and each
        /// further seven bits of magnitude adds another byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nStoryStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nStoryStar
        {
            // Same fallback as the other getters: 0 when nothing was set or read.
            get { return _nStoryStar ?? default(long); }
            set { _nStoryStar = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStoryStarSpecified
        {
            get { return _nStoryStar != null; }
            set
            {
                // Turning the flag on for an unset field records an explicit 0, and the member is
                // then serialized as 0x10 0x00.
                if (value == (_nStoryStar == null))
                    _nStoryStar = value ? nStoryStar : (long?)null;
            }
        }

        private bool ShouldSerializenStoryStar()
        {
            return nStoryStarSpecified;
        }

        private void ResetnStoryStar()
        {
            nStoryStarSpecified = false;
        }

        /// <summary>
        /// Field 3 goes on the wire with tag byte 0x18 (3 shifted left by 3, wire type 0 for
        /// varint).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nFriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nFriend
        {
            get { return _nFriend ?? default(long); }
            // Writing 0 here still marks the member present, so it is emitted as 0x18 0x00 rather
            // than left out.
            set { _nFriend = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nFriendSpecified
        {
            get { return _nFriend != null; }
            set
            {
                // The same state-change guard as the other Specified setters. Repeating a true or
                // false that already matches the field leaves the stored value untouched.
                if (value == (_nFriend == null))
                    _nFriend = value ? nFriend : (long?)null;
            }
        }

        /// <summary>
        /// Feeds the serializer's include-or-skip decision for field 3. It has no other effect.
        /// </summary>
        private bool ShouldSerializenFriend()
        {
            return nFriendSpecified;
        }

        private void ResetnFriend()
        {
            nFriendSpecified = false;
        }

        /// <summary>
        /// Field 4 has tag byte 0x20. A value such as 1000 encodes as 0xE8 0x07 after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nGuildDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nGuildDonate
        {
            get { return _nGuildDonate ?? default(long); }
            set { _nGuildDonate = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuildDonateSpecified
        {
            get { return _nGuildDonate != null; }
            set
            {
                if (value == (_nGuildDonate == null))
                    _nGuildDonate = value ? nGuildDonate : (long?)null;
            }
        }

        /// <summary>
        /// Returns false while the backing field is null, so an untouched instance writes nothing
        /// for field 4.
        /// </summary>
        private bool ShouldSerializenGuildDonate()
        {
            return nGuildDonateSpecified;
        }

        private void ResetnGuildDonate()
        {
            nGuildDonateSpecified = false;
        }

        /// <summary>
        /// Field 5 has tag byte 0x28. Like every integer member here it is optional, so its absence
        /// on the wire is not an error when reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nWeddingBeautyValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nWeddingBeautyValue
        {
            get { return _nWeddingBeautyValue ?? default(long); }
            set { _nWeddingBeautyValue = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingBeautyValueSpecified
        {
            get { return _nWeddingBeautyValue != null; }
            set
            {
                // Clearing this flag drops the stored value. Setting it back to true afterwards
                // restores 0, not the earlier number.
                if (value == (_nWeddingBeautyValue == null))
                    _nWeddingBeautyValue = value ? nWeddingBeautyValue : (long?)null;
            }
        }

        private bool ShouldSerializenWeddingBeautyValue()
        {
            return nWeddingBeautyValueSpecified;
        }

        private void ResetnWeddingBeautyValue()
        {
            nWeddingBeautyValueSpecified = false;
        }

        /// <summary>
        /// Field 6 has tag byte 0x30. The member name is used as written in the schema name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nWuyi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nWuyi
        {
            get { return _nWuyi ?? default(long); }
            set { _nWuyi = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWuyiSpecified
        {
            get { return _nWuyi != null; }
            set
            {
                // When this flag is set to true while the value is unset, the current getter
                // result, 0, is stored, so the field starts to serialize as 0x30 0x00.
                if (value == (_nWuyi == null))
                    _nWuyi = value ? nWuyi : (long?)null;
            }
        }

        private bool ShouldSerializenWuyi()
        {
            return nWuyiSpecified;
        }

        private void ResetnWuyi()
        {
            nWuyiSpecified = false;
        }

        /// <summary>
        /// Fields 7 to 13 follow one pattern. Field 7 here has tag byte 0x38, and each following
        /// field adds 0x08, up to 0x68 for field 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nForeverClothNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverClothNum
        {
            get { return _nForeverClothNum ?? default(long); }
            set { _nForeverClothNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverClothNumSpecified
        {
            get { return _nForeverClothNum != null; }
            set
            {
                // The same guard: only a real change between set and unset alters the backing
                // field.
                if (value == (_nForeverClothNum == null))
                    _nForeverClothNum = value ? nForeverClothNum : (long?)null;
            }
        }

        private bool ShouldSerializenForeverClothNum()
        {
            return nForeverClothNumSpecified;
        }

        private void ResetnForeverClothNum()
        {
            nForeverClothNumSpecified = false;
        }

        /// <summary>
        /// Field 8 has tag byte 0x40. A negative count would cost ten bytes after the tag, because
        /// this format writes no zigzag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nPurpleForeverClothNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nPurpleForeverClothNum
        {
            get { return _nPurpleForeverClothNum ?? default(long); }
            set { _nPurpleForeverClothNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPurpleForeverClothNumSpecified
        {
            get { return _nPurpleForeverClothNum != null; }
            set
            {
                if (value == (_nPurpleForeverClothNum == null))
                    _nPurpleForeverClothNum = value ? nPurpleForeverClothNum : (long?)null;
            }
        }

        /// <summary>
        /// Skips field 8 on output while the backing field is null.
        /// </summary>
        private bool ShouldSerializenPurpleForeverClothNum()
        {
            return nPurpleForeverClothNumSpecified;
        }

        private void ResetnPurpleForeverClothNum()
        {
            nPurpleForeverClothNumSpecified = false;
        }

        /// <summary>
        /// Field 9 has tag byte 0x48.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nOrangeForeverClothNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nOrangeForeverClothNum
        {
            get { return _nOrangeForeverClothNum ?? default(long); }
            set { _nOrangeForeverClothNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nOrangeForeverClothNumSpecified
        {
            get { return _nOrangeForeverClothNum != null; }
            set
            {
                if (value == (_nOrangeForeverClothNum == null))
                    _nOrangeForeverClothNum = value ? nOrangeForeverClothNum : (long?)null;
            }
        }

        /// <summary>
        /// Private, and called only by the serializer through the naming convention. Nothing in
        /// this class calls it directly.
        /// </summary>
        private bool ShouldSerializenOrangeForeverClothNum()
        {
            return nOrangeForeverClothNumSpecified;
        }

        private void ResetnOrangeForeverClothNum()
        {
            nOrangeForeverClothNumSpecified = false;
        }

        /// <summary>
        /// Field 10 has tag byte 0x50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nForeverWingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverWingNum
        {
            get { return _nForeverWingNum ?? default(long); }
            set { _nForeverWingNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverWingNumSpecified
        {
            get { return _nForeverWingNum != null; }
            set
            {
                // Setting true on an unset field stores 0, and setting false on a set field clears
                // it. Matching requests leave the field as it is.
                if (value == (_nForeverWingNum == null))
                    _nForeverWingNum = value ? nForeverWingNum : (long?)null;
            }
        }

        private bool ShouldSerializenForeverWingNum()
        {
            return nForeverWingNumSpecified;
        }

        private void ResetnForeverWingNum()
        {
            nForeverWingNumSpecified = false;
        }

        /// <summary>
        /// Field 11 has tag byte 0x58.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nForeverFaceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverFaceNum
        {
            get { return _nForeverFaceNum ?? default(long); }
            set { _nForeverFaceNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverFaceNumSpecified
        {
            get { return _nForeverFaceNum != null; }
            set
            {
                if (value == (_nForeverFaceNum == null))
                    _nForeverFaceNum = value ? nForeverFaceNum : (long?)null;
            }
        }

        private bool ShouldSerializenForeverFaceNum()
        {
            return nForeverFaceNumSpecified;
        }

        /// <summary>
        /// Same reset path as the others: the value goes back to null through the Specified setter
        /// rather than being written directly.
        /// </summary>
        private void ResetnForeverFaceNum()
        {
            nForeverFaceNumSpecified = false;
        }

        /// <summary>
        /// Field 12 has tag byte 0x60.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"nForeverGlassNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverGlassNum
        {
            get { return _nForeverGlassNum ?? default(long); }
            set { _nForeverGlassNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverGlassNumSpecified
        {
            get { return _nForeverGlassNum != null; }
            set
            {
                if (value == (_nForeverGlassNum == null))
                    _nForeverGlassNum = value ? nForeverGlassNum : (long?)null;
            }
        }

        private bool ShouldSerializenForeverGlassNum()
        {
            return nForeverGlassNumSpecified;
        }

        private void ResetnForeverGlassNum()
        {
            nForeverGlassNumSpecified = false;
        }

        /// <summary>
        /// Field 13 has tag byte 0x68.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"nForeverMaskNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverMaskNum
        {
            get { return _nForeverMaskNum ?? default(long); }
            set { _nForeverMaskNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverMaskNumSpecified
        {
            get { return _nForeverMaskNum != null; }
            set
            {
                if (value == (_nForeverMaskNum == null))
                    _nForeverMaskNum = value ? nForeverMaskNum : (long?)null;
            }
        }

        private bool ShouldSerializenForeverMaskNum()
        {
            return nForeverMaskNumSpecified;
        }

        /// <summary>
        /// After this call the getter returns 0 and the field is left out of the next
        /// serialization.
        /// </summary>
        private void ResetnForeverMaskNum()
        {
            nForeverMaskNumSpecified = false;
        }

        /// <summary>
        /// Field 14 has tag byte 0x70. Since 0 is a possible real value, the Specified flag is the
        /// only way to tell a sent 0 from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"nMarryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nMarryDays
        {
            get { return _nMarryDays ?? default(long); }
            set { _nMarryDays = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMarryDaysSpecified
        {
            get { return _nMarryDays != null; }
            set
            {
                if (value == (_nMarryDays == null))
                    _nMarryDays = value ? nMarryDays : (long?)null;
            }
        }

        private bool ShouldSerializenMarryDays()
        {
            return nMarryDaysSpecified;
        }

        private void ResetnMarryDays()
        {
            nMarryDaysSpecified = false;
        }

        /// <summary>
        /// Field 15 has tag byte 0x78 (15 × 8 = 120), the largest field number whose varint tag
        /// still fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"nLoverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nLoverID
        {
            // An unset value reads as 0 here. Callers comparing this value against real
            // identifiers should check nLoverIDSpecified first.
            get { return _nLoverID ?? default(long); }
            set { _nLoverID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverIDSpecified
        {
            get { return _nLoverID != null; }
            set
            {
                if (value == (_nLoverID == null))
                    _nLoverID = value ? nLoverID : (long?)null;
            }
        }

        private bool ShouldSerializenLoverID()
        {
            return nLoverIDSpecified;
        }

        private void ResetnLoverID()
        {
            nLoverIDSpecified = false;
        }

        /// <summary>
        /// DataFormat.Default for a bool writes a varint 0 or 1. Field 16 × 8 = 128 needs a
        /// two-byte tag, so true encodes as 0x80 0x01 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"isMarried", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMarried
        {
            // Reads false both when the field was never set and when false was set explicitly.
            // isMarriedSpecified tells the two apart.
            get { return _isMarried ?? default(bool); }
            set { _isMarried = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isMarriedSpecified
        {
            get { return _isMarried != null; }
            set
            {
                // The same guard as the integer flags, with a bool? cast. Turning the flag on for
                // an unset field stores an explicit false.
                if (value == (_isMarried == null))
                    _isMarried = value ? isMarried : (bool?)null;
            }
        }

        /// <summary>
        /// Lets the serializer write field 16 only when a true or false was actually assigned or
        /// read.
        /// </summary>
        private bool ShouldSerializeisMarried()
        {
            return isMarriedSpecified;
        }

        private void ResetisMarried()
        {
            isMarriedSpecified = false;
        }

        /// <summary>
        /// Field 17 has the two-byte tag 0x88 0x01. Like every member from 16 to 29, its tag costs
        /// two bytes rather than one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"nTotalSpendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTotalSpendMoney
        {
            get { return _nTotalSpendMoney ?? default(long); }
            set { _nTotalSpendMoney = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalSpendMoneySpecified
        {
            get { return _nTotalSpendMoney != null; }
            set
            {
                if (value == (_nTotalSpendMoney == null))
                    _nTotalSpendMoney = value ? nTotalSpendMoney : (long?)null;
            }
        }

        private bool ShouldSerializenTotalSpendMoney()
        {
            return nTotalSpendMoneySpecified;
        }

        private void ResetnTotalSpendMoney()
        {
            nTotalSpendMoneySpecified = false;
        }

        /// <summary>
        /// Field 18 has the two-byte tag 0x90 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"nTotalSpendScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTotalSpendScore
        {
            get { return _nTotalSpendScore ?? default(long); }
            set { _nTotalSpendScore = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalSpendScoreSpecified
        {
            get { return _nTotalSpendScore != null; }
            set
            {
                if (value == (_nTotalSpendScore == null))
                    _nTotalSpendScore = value ? nTotalSpendScore : (long?)null;
            }
        }

        private bool ShouldSerializenTotalSpendScore()
        {
            return nTotalSpendScoreSpecified;
        }

        private void ResetnTotalSpendScore()
        {
            nTotalSpendScoreSpecified = false;
        }

        /// <summary>
        /// Fields 19 to 25 follow the same pattern. Field 19 has tag 0x98 0x01, and the first tag
        /// byte grows by 0x08 for each following number, up to 0xC8 0x01 for field 25.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"nForeverClothAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverClothAdd
        {
            get { return _nForeverClothAdd ?? default(long); }
            set { _nForeverClothAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverClothAddSpecified
        {
            get { return _nForeverClothAdd != null; }
            set
            {
                // The Specified setter only flips between null and a stored value. It never
                // changes a value that is already present.
                if (value == (_nForeverClothAdd == null))
                    _nForeverClothAdd = value ? nForeverClothAdd : (long?)null;
            }
        }

        private bool ShouldSerializenForeverClothAdd()
        {
            return nForeverClothAddSpecified;
        }

        private void ResetnForeverClothAdd()
        {
            nForeverClothAddSpecified = false;
        }

        /// <summary>
        /// Field 20 has tag 0xA0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"nPurpleForeverClothAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nPurpleForeverClothAdd
        {
            get { return _nPurpleForeverClothAdd ?? default(long); }
            set { _nPurpleForeverClothAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPurpleForeverClothAddSpecified
        {
            get { return _nPurpleForeverClothAdd != null; }
            set
            {
                if (value == (_nPurpleForeverClothAdd == null))
                    _nPurpleForeverClothAdd = value ? nPurpleForeverClothAdd : (long?)null;
            }
        }

        private bool ShouldSerializenPurpleForeverClothAdd()
        {
            return nPurpleForeverClothAddSpecified;
        }

        private void ResetnPurpleForeverClothAdd()
        {
            nPurpleForeverClothAddSpecified = false;
        }

        /// <summary>
        /// Field 21 has tag 0xA8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"nOrangeForeverClothAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nOrangeForeverClothAdd
        {
            get { return _nOrangeForeverClothAdd ?? default(long); }
            set { _nOrangeForeverClothAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nOrangeForeverClothAddSpecified
        {
            get { return _nOrangeForeverClothAdd != null; }
            set
            {
                if (value == (_nOrangeForeverClothAdd == null))
                    _nOrangeForeverClothAdd = value ? nOrangeForeverClothAdd : (long?)null;
            }
        }

        private bool ShouldSerializenOrangeForeverClothAdd()
        {
            return nOrangeForeverClothAddSpecified;
        }

        private void ResetnOrangeForeverClothAdd()
        {
            nOrangeForeverClothAddSpecified = false;
        }

        /// <summary>
        /// Field 22 has tag 0xB0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"nForeverWingAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverWingAdd
        {
            get { return _nForeverWingAdd ?? default(long); }
            set { _nForeverWingAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverWingAddSpecified
        {
            get { return _nForeverWingAdd != null; }
            set
            {
                if (value == (_nForeverWingAdd == null))
                    _nForeverWingAdd = value ? nForeverWingAdd : (long?)null;
            }
        }

        private bool ShouldSerializenForeverWingAdd()
        {
            return nForeverWingAddSpecified;
        }

        private void ResetnForeverWingAdd()
        {
            nForeverWingAddSpecified = false;
        }

        /// <summary>
        /// Field 23 has tag 0xB8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"nForeverFaceAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverFaceAdd
        {
            get { return _nForeverFaceAdd ?? default(long); }
            set { _nForeverFaceAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverFaceAddSpecified
        {
            get { return _nForeverFaceAdd != null; }
            set
            {
                if (value == (_nForeverFaceAdd == null))
                    _nForeverFaceAdd = value ? nForeverFaceAdd : (long?)null;
            }
        }

        private bool ShouldSerializenForeverFaceAdd()
        {
            return nForeverFaceAddSpecified;
        }

        private void ResetnForeverFaceAdd()
        {
            nForeverFaceAddSpecified = false;
        }

        /// <summary>
        /// Field 24 has tag 0xC0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"nForeverGlassAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverGlassAdd
        {
            get { return _nForeverGlassAdd ?? default(long); }
            set { _nForeverGlassAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverGlassAddSpecified
        {
            get { return _nForeverGlassAdd != null; }
            set
            {
                if (value == (_nForeverGlassAdd == null))
                    _nForeverGlassAdd = value ? nForeverGlassAdd : (long?)null;
            }
        }

        private bool ShouldSerializenForeverGlassAdd()
        {
            return nForeverGlassAddSpecified;
        }

        private void ResetnForeverGlassAdd()
        {
            nForeverGlassAddSpecified = false;
        }

        /// <summary>
        /// Field 25 has tag 0xC8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"nForeverMaskAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nForeverMaskAdd
        {
            get { return _nForeverMaskAdd ?? default(long); }
            set { _nForeverMaskAdd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nForeverMaskAddSpecified
        {
            get { return _nForeverMaskAdd != null; }
            set
            {
                if (value == (_nForeverMaskAdd == null))
                    _nForeverMaskAdd = value ? nForeverMaskAdd : (long?)null;
            }
        }

        private bool ShouldSerializenForeverMaskAdd()
        {
            return nForeverMaskAddSpecified;
        }

        private void ResetnForeverMaskAdd()
        {
            nForeverMaskAddSpecified = false;
        }

        /// <summary>
        /// Fields 26 to 29 are all optional longs. Nothing here checks that any one value equals
        /// the sum of the others, so each is stored and sent as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"nMarryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nMarryNum
        {
            get { return _nMarryNum ?? default(long); }
            set { _nMarryNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMarryNumSpecified
        {
            get { return _nMarryNum != null; }
            set
            {
                if (value == (_nMarryNum == null))
                    _nMarryNum = value ? nMarryNum : (long?)null;
            }
        }

        private bool ShouldSerializenMarryNum()
        {
            return nMarryNumSpecified;
        }

        private void ResetnMarryNum()
        {
            nMarryNumSpecified = false;
        }

        /// <summary>
        /// Field 27 has tag 0xD8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"nNormalMarryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nNormalMarryNum
        {
            get { return _nNormalMarryNum ?? default(long); }
            set { _nNormalMarryNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNormalMarryNumSpecified
        {
            get { return _nNormalMarryNum != null; }
            set
            {
                if (value == (_nNormalMarryNum == null))
                    _nNormalMarryNum = value ? nNormalMarryNum : (long?)null;
            }
        }

        private bool ShouldSerializenNormalMarryNum()
        {
            return nNormalMarryNumSpecified;
        }

        private void ResetnNormalMarryNum()
        {
            nNormalMarryNumSpecified = false;
        }

        /// <summary>
        /// Field 28 has tag 0xE0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"nNobleMarryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nNobleMarryNum
        {
            get { return _nNobleMarryNum ?? default(long); }
            set { _nNobleMarryNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNobleMarryNumSpecified
        {
            get { return _nNobleMarryNum != null; }
            set
            {
                if (value == (_nNobleMarryNum == null))
                    _nNobleMarryNum = value ? nNobleMarryNum : (long?)null;
            }
        }

        private bool ShouldSerializenNobleMarryNum()
        {
            return nNobleMarryNumSpecified;
        }

        private void ResetnNobleMarryNum()
        {
            nNobleMarryNumSpecified = false;
        }

        /// <summary>
        /// Field 29 has tag 0xE8 0x01 (29 × 8 = 232). It is the highest number in this contract, so
        /// a new member needs 30 or above to avoid a clash.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"nLuxuryMarryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nLuxuryMarryNum
        {
            get { return _nLuxuryMarryNum ?? default(long); }
            set { _nLuxuryMarryNum = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLuxuryMarryNumSpecified
        {
            get { return _nLuxuryMarryNum != null; }
            set
            {
                if (value == (_nLuxuryMarryNum == null))
                    _nLuxuryMarryNum = value ? nLuxuryMarryNum : (long?)null;
            }
        }

        private bool ShouldSerializenLuxuryMarryNum()
        {
            return nLuxuryMarryNumSpecified;
        }

        /// <summary>
        /// Clears the last member in the same way as every other Reset method. No method in this
        /// class resets all members at once.
        /// </summary>
        private void ResetnLuxuryMarryNum()
        {
            nLuxuryMarryNumSpecified = false;
        }
        /// <summary>
        /// Implements IExtensible for protobuf-net. It hands back the shared extension store and
        /// creates it only when createIfMissing is true, so an instance with no unknown fields
        /// never allocates one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
