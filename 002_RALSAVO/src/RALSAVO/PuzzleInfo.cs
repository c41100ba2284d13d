/*
 * Describes a protobuf-net message that holds an id, a title and three option strings, each
 * optional on the wire under tags 1 to 5. Every value sits in a nullable backing field, so an
 * unset field differs from one set to 0 or to an empty string. The public property hides this by
 * returning the default, and the matching Specified property reports and toggles presence.
 * protobuf-net calls each ShouldSerialize and Reset method by name to decide whether to write a
 * field and how to clear it.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PuzzleInfo")]
    public class PuzzleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the id was never assigned or was absent from the message read, which is not
        /// the same as an explicit 0.
        /// </summary>
        private int? _nID;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id costs ten bytes while ids from 0
        /// to 127 take one.
        /// </summary>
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
            // Changes presence only when the request differs from the current state. With _nID
            // null, setting true stores this.nID, which reads 0 at that point, so an explicit 0
            // gets written. With _nID holding 5, setting false drops it to null. Requests that
            // match the current state do nothing.
            set { if (value == (_nID == null)) _nID = value ? this.nID : (int?)null; }
        }
        private bool ShouldSerializenID() => nIDSpecified;
        private void ResetnID() => nIDSpecified = false;
        /// <summary>
        /// Assigning null through szTitle clears presence too, because the setter stores whatever
        /// it is given.
        /// </summary>
        private string _szTitle;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"szTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szTitle
        {
            // Reads of an unset title give an empty string, never null.
            get { return _szTitle ?? ""; }
            set { _szTitle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szTitleSpecified
        {
            get => _szTitle != null;
            set { if (value == (_szTitle == null)) _szTitle = value ? this.szTitle : (string)null; }
        }
        private bool ShouldSerializeszTitle() => szTitleSpecified;
        private void ResetszTitle() => szTitleSpecified = false;
        private string _szOption1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"szOption1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szOption1
        {
            get { return _szOption1 ?? ""; }
            set { _szOption1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szOption1Specified
        {
            get => _szOption1 != null;
            set { if (value == (_szOption1 == null)) _szOption1 = value ? this.szOption1 : (string)null; }
        }
        private bool ShouldSerializeszOption1() => szOption1Specified;
        private void ResetszOption1() => szOption1Specified = false;
        private string _szOption2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"szOption2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szOption2
        {
            get { return _szOption2 ?? ""; }
            set { _szOption2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szOption2Specified
        {
            get => _szOption2 != null;
            set { if (value == (_szOption2 == null)) _szOption2 = value ? this.szOption2 : (string)null; }
        }
        private bool ShouldSerializeszOption2() => szOption2Specified;
        private void ResetszOption2() => szOption2Specified = false;
        private string _szOption3;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"szOption3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szOption3
        {
            get { return _szOption3 ?? ""; }
            set { _szOption3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szOption3Specified
        {
            get => _szOption3 != null;
            set { if (value == (_szOption3 == null)) _szOption3 = value ? this.szOption3 : (string)null; }
        }
        private bool ShouldSerializeszOption3() => szOption3Specified;
        private void ResetszOption3() => szOption3Specified = false;
        /// <summary>
        /// Keeps fields from incoming data whose tags this contract lacks, so a read followed by a
        /// write can carry them along.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
