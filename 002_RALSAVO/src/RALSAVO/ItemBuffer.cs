/*
 * Holds one item buffer entry as a protobuf-net message with twelve optional fields, numbered 1 to
 * 12. Each field lives in a nullable backing member, so the object can tell a field that was never
 * set from one set to its default value. The public property hides that difference by returning a
 * fallback value. The paired Specified property, ShouldSerialize method and Reset method expose
 * and control whether the field is present. Serializers check that presence to decide which fields
 * to write.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    ///// 道具Buffer信息
    [Serializable]
    [ProtoContract(Name = "ItemBuffer")]
    public class ItemBuffer : IExtensible
    {
        public ItemBuffer() { }

        /// <summary>
        /// Null means the field was never set or was cleared. The field is then left off the wire,
        /// even though the getter still reports enmBufType_None.
        /// </summary>
        private BufferType? _bufferType;
        /// <summary>
        /// Field number 1 is the field's identity on the wire, so both sides must agree on it.
        /// TwosComplement writes the enum's integer value as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "bufferType", DataFormat = DataFormat.TwosComplement)]
        public BufferType bufferType
        {
            get { return _bufferType ?? BufferType.enmBufType_None; }
            set { _bufferType = value; }
        }
        /// <summary>
        /// XmlIgnore stops this flag from being written as an element of its own, and
        /// Browsable(false) hides it from property grids. XmlSerializer still reads a member named
        /// after a property plus Specified to decide whether to emit that property.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool bufferTypeSpecified
        {
            get { return _bufferType != null; }
            // Acts only when the request changes presence. True on an unset field stores the
            // getter's current fallback, false on a set field stores null, and any other request
            // is ignored. For example, on a new object, bufferTypeSpecified = true stores
            // enmBufType_None, so the field is now written even though the value it reads did not
            // change.
            set { if (value == (_bufferType == null)) _bufferType = value ? this.bufferType : (BufferType?)null; }
        }
        /// <summary>
        /// protobuf-net and the component model find this method by its name, so it is private yet
        /// still called. Returning false keeps the field out of the output.
        /// </summary>
        private bool ShouldSerializebufferType() { return bufferTypeSpecified; }
        private void ResetbufferType() { bufferTypeSpecified = false; }

        private int? _nItemID;
        [ProtoMember(2, IsRequired = false, Name = "nItemID", DataFormat = DataFormat.TwosComplement)]
        public int nItemID
        {
            get { return _nItemID ?? 0; }
            // Any assignment, including 0, marks the field present. Assigning 0 is therefore not
            // the same as never setting it: the first is written and the second is not.
            set { _nItemID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set { if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null; }
        }
        private bool ShouldSerializenItemID() { return nItemIDSpecified; }
        private void ResetnItemID() { nItemIDSpecified = false; }

        private BufDuringType? _duringType;
        [ProtoMember(3, IsRequired = false, Name = "duringType", DataFormat = DataFormat.TwosComplement)]
        public BufDuringType duringType
        {
            // The fallback here is enmBufDuring_Time, not a None value. An unset duringType
            // therefore reads the same as an explicit enmBufDuring_Time, and only
            // duringTypeSpecified tells them apart.
            get { return _duringType ?? BufDuringType.enmBufDuring_Time; }
            set { _duringType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool duringTypeSpecified
        {
            get { return _duringType != null; }
            set { if (value == (_duringType == null)) _duringType = value ? this.duringType : (BufDuringType?)null; }
        }
        private bool ShouldSerializeduringType() { return duringTypeSpecified; }
        private void ResetduringType() { duringTypeSpecified = false; }

        private int? _nStart;
        [ProtoMember(4, IsRequired = false, Name = "nStart", DataFormat = DataFormat.TwosComplement)]
        public int nStart
        {
            get { return _nStart ?? 0; }
            set { _nStart = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nStartSpecified
        {
            get { return _nStart != null; }
            // Example: with nStart already 5, nStartSpecified = true finds the field non-null, so
            // the check fails and 5 stays. nStartSpecified = false then nulls the field, and
            // nStart reads 0.
            set { if (value == (_nStart == null)) _nStart = value ? this.nStart : (int?)null; }
        }
        private bool ShouldSerializenStart() { return nStartSpecified; }
        private void ResetnStart() { nStartSpecified = false; }

        private int? _nDuring;
        [ProtoMember(5, IsRequired = false, Name = "nDuring", DataFormat = DataFormat.TwosComplement)]
        public int nDuring
        {
            get { return _nDuring ?? 0; }
            set { _nDuring = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nDuringSpecified
        {
            get { return _nDuring != null; }
            set { if (value == (_nDuring == null)) _nDuring = value ? this.nDuring : (int?)null; }
        }
        private bool ShouldSerializenDuring() { return nDuringSpecified; }
        private void ResetnDuring() { nDuringSpecified = false; }

        private int? _nEndTime;
        [ProtoMember(6, IsRequired = false, Name = "nEndTime", DataFormat = DataFormat.TwosComplement)]
        public int nEndTime
        {
            get { return _nEndTime ?? 0; }
            set { _nEndTime = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nEndTimeSpecified
        {
            get { return _nEndTime != null; }
            set { if (value == (_nEndTime == null)) _nEndTime = value ? this.nEndTime : (int?)null; }
        }
        private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
        private void ResetnEndTime() { nEndTimeSpecified = false; }

        /// <summary>
        /// nValue1 through nValue5 follow the same pattern on fields 7 to 11, and each reads 0 when
        /// unset.
        /// </summary>
        private int? _nValue1;
        [ProtoMember(7, IsRequired = false, Name = "nValue1", DataFormat = DataFormat.TwosComplement)]
        public int nValue1
        {
            get { return _nValue1 ?? 0; }
            set { _nValue1 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nValue1Specified
        {
            get { return _nValue1 != null; }
            set { if (value == (_nValue1 == null)) _nValue1 = value ? this.nValue1 : (int?)null; }
        }
        private bool ShouldSerializenValue1() { return nValue1Specified; }
        private void ResetnValue1() { nValue1Specified = false; }

        private int? _nValue2;
        [ProtoMember(8, IsRequired = false, Name = "nValue2", DataFormat = DataFormat.TwosComplement)]
        public int nValue2
        {
            get { return _nValue2 ?? 0; }
            set { _nValue2 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nValue2Specified
        {
            get { return _nValue2 != null; }
            set { if (value == (_nValue2 == null)) _nValue2 = value ? this.nValue2 : (int?)null; }
        }
        private bool ShouldSerializenValue2() { return nValue2Specified; }
        private void ResetnValue2() { nValue2Specified = false; }

        private int? _nValue3;
        [ProtoMember(9, IsRequired = false, Name = "nValue3", DataFormat = DataFormat.TwosComplement)]
        public int nValue3
        {
            get { return _nValue3 ?? 0; }
            set { _nValue3 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nValue3Specified
        {
            get { return _nValue3 != null; }
            set { if (value == (_nValue3 == null)) _nValue3 = value ? this.nValue3 : (int?)null; }
        }
        private bool ShouldSerializenValue3() { return nValue3Specified; }
        private void ResetnValue3() { nValue3Specified = false; }

        private int? _nValue4;
        [ProtoMember(10, IsRequired = false, Name = "nValue4", DataFormat = DataFormat.TwosComplement)]
        public int nValue4
        {
            get { return _nValue4 ?? 0; }
            set { _nValue4 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nValue4Specified
        {
            get { return _nValue4 != null; }
            set { if (value == (_nValue4 == null)) _nValue4 = value ? this.nValue4 : (int?)null; }
        }
        private bool ShouldSerializenValue4() { return nValue4Specified; }
        private void ResetnValue4() { nValue4Specified = false; }

        private int? _nValue5;
        [ProtoMember(11, IsRequired = false, Name = "nValue5", DataFormat = DataFormat.TwosComplement)]
        public int nValue5
        {
            get { return _nValue5 ?? 0; }
            set { _nValue5 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nValue5Specified
        {
            get { return _nValue5 != null; }
            set { if (value == (_nValue5 == null)) _nValue5 = value ? this.nValue5 : (int?)null; }
        }
        private bool ShouldSerializenValue5() { return nValue5Specified; }
        private void ResetnValue5() { nValue5Specified = false; }

        private string _szString;
        /// <summary>
        /// DataFormat.Default writes the string as a length-prefixed UTF-8 field.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = "szString", DataFormat = DataFormat.Default)]
        public string szString
        {
            get { return _szString ?? string.Empty; }
            // Unlike the int setters, this setter accepts null. Assigning null therefore clears
            // presence, just as szStringSpecified = false does.
            set { _szString = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool szStringSpecified
        {
            get { return _szString != null; }
            // Setting true on an unset string stores the getter's fallback value, so the field
            // becomes present without the caller giving any text.
            set { if (value == (_szString == null)) _szString = value ? this.szString : null; }
        }
        private bool ShouldSerializeszString() { return szStringSpecified; }
        private void ResetszString() { szStringSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember in this class. protobuf-net
        /// keeps them here so they are written back out when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit interface member. With createIfMissing false it returns
        /// null when no unknown fields were read; otherwise Extensible creates the store on first
        /// use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
