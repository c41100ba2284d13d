/*
 * Describes a protobuf-net message that reports a result by id, with an answer value and three
 * selection counts, all optional int fields under tags 1 to 5. Each value is held as a nullable
 * int so that absence can be told apart from 0. The plain property reads 0 when nothing is stored,
 * and the Specified property exposes that presence. Because ShouldSerialize returns false for
 * absent fields, a message where only nID and nAnswer were assigned writes just those two tags,
 * and a reader sees the three counts as 0 with their Specified flags false.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PuzzleResult")]
    public class PuzzleResult : global::ProtoBuf.IExtensible
    {
        private int? _nID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nID
        {
            get { return _nID ?? default; }
            set { _nID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nIDSpecified
        {
            get => _nID != null;
            set { if (value == (_nID == null)) _nID = value ? this.nID : (int?)null; }
        }
        private bool ShouldSerializenID() => nIDSpecified;
        private void ResetnID() => nIDSpecified = false;
        /// <summary>
        /// The answer uses tag 2. A stored 0 is written and read back as present, whereas a missing
        /// answer only defaults to 0.
        /// </summary>
        private int? _nAnswer;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nAnswer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nAnswer
        {
            get { return _nAnswer ?? default; }
            set { _nAnswer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAnswerSpecified
        {
            get => _nAnswer != null;
            // Setting true on an absent answer stores the getter's 0 and makes it present. Setting
            // false on a present one discards the value, so a later read returns 0 and tag 2 is
            // skipped on write.
            set { if (value == (_nAnswer == null)) _nAnswer = value ? this.nAnswer : (int?)null; }
        }
        private bool ShouldSerializenAnswer() => nAnswerSpecified;
        private void ResetnAnswer() => nAnswerSpecified = false;
        /// <summary>
        /// The three count fields follow one pattern and differ only in tag number, 3 through 5.
        /// Binary data is matched by tag, so renaming a member leaves the wire format unchanged.
        /// </summary>
        private int? _nSelect1Cnt;
        /// <summary>
        /// Tag 3 must stay fixed for earlier written data to be read into this member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nSelect1Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSelect1Cnt
        {
            get { return _nSelect1Cnt ?? default; }
            set { _nSelect1Cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSelect1CntSpecified
        {
            get => _nSelect1Cnt != null;
            set { if (value == (_nSelect1Cnt == null)) _nSelect1Cnt = value ? this.nSelect1Cnt : (int?)null; }
        }
        private bool ShouldSerializenSelect1Cnt() => nSelect1CntSpecified;
        private void ResetnSelect1Cnt() => nSelect1CntSpecified = false;
        private int? _nSelect2Cnt;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nSelect2Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSelect2Cnt
        {
            get { return _nSelect2Cnt ?? default; }
            set { _nSelect2Cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSelect2CntSpecified
        {
            get => _nSelect2Cnt != null;
            set { if (value == (_nSelect2Cnt == null)) _nSelect2Cnt = value ? this.nSelect2Cnt : (int?)null; }
        }
        private bool ShouldSerializenSelect2Cnt() => nSelect2CntSpecified;
        private void ResetnSelect2Cnt() => nSelect2CntSpecified = false;
        private int? _nSelect3Cnt;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nSelect3Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSelect3Cnt
        {
            get { return _nSelect3Cnt ?? default; }
            set { _nSelect3Cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSelect3CntSpecified
        {
            get => _nSelect3Cnt != null;
            set { if (value == (_nSelect3Cnt == null)) _nSelect3Cnt = value ? this.nSelect3Cnt : (int?)null; }
        }
        private bool ShouldSerializenSelect3Cnt() => nSelect3CntSpecified;
        /// <summary>
        /// Resetting through the Specified setter nulls the backing field, so the count reads 0 and
        /// is left out when next serialized.
        /// </summary>
        private void ResetnSelect3Cnt() => nSelect3CntSpecified = false;
        /// <summary>
        /// Retains any fields read with tags other than 1 to 5, so they are not lost when the
        /// object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
