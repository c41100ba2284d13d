/*
 * A protobuf-net message contract with eight optional fields: seven 32-bit integers and one nested
 * KPoint. Each integer is stored in a nullable backing field, so "never set" is different from
 * "set to 0". Its Specified property, ShouldSerialize method and Reset method all read or clear
 * that one field. The serializer uses these to decide which integers to write. Unknown fields
 * found while reading are kept in an extension object, so they can be written back out.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KiKiMapBrief")]
    public class KiKiMapBrief : global::ProtoBuf.IExtensible
    {
        public KiKiMapBrief() {}
        
        /// <summary>
        /// Null means the field was absent on the wire or never assigned. Setting the public
        /// property always stores a value, even 0.
        /// </summary>
        private int? _resetTimesThisWeek;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resetTimesThisWeek", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resetTimesThisWeek
        {
            // An unset field reads as 0, so callers must check resetTimesThisWeekSpecified to tell
            // "absent" from an explicit zero.
            get { return _resetTimesThisWeek ?? default(int); }
            set { _resetTimesThisWeek = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool resetTimesThisWeekSpecified
        {
            // XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from
            // property grids. The flag only reports or changes presence.
            get { return this._resetTimesThisWeek != null; }
            set
            {
                // The body runs only when the request changes presence. Example: setting true
                // while the field is null stores the getter's current value, 0. Setting false
                // while it holds 5 stores null. Setting true while it holds 5 does nothing, so 5
                // is kept.
                if (value == (this._resetTimesThisWeek == null))
                    this._resetTimesThisWeek = value ? this.resetTimesThisWeek : (int?)null;
            }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerializeX naming convention call this. An unset field
        /// is then left out of the output instead of being written as 0.
        /// </summary>
        private bool ShouldSerializeresetTimesThisWeek() { return resetTimesThisWeekSpecified; }
        /// <summary>
        /// Clears the field back to absent by going through the Specified setter.
        /// </summary>
        private void ResetresetTimesThisWeek() { resetTimesThisWeekSpecified = false; }
        
        private int? _endurance;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endurance
        {
            // The same presence pattern as resetTimesThisWeek applies here and to each of the
            // other integer fields below.
            get { return _endurance ?? default(int); }
            set { _endurance = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enduranceSpecified
        {
            get { return this._endurance != null; }
            set
            {
                if (value == (this._endurance == null))
                    this._endurance = value ? this.endurance : (int?)null;
            }
        }
        private bool ShouldSerializeendurance() { return enduranceSpecified; }
        private void Resetendurance() { enduranceSpecified = false; }
        
        private int? _enduranceLimit;
        /// <summary>
        /// TwosComplement encodes the value as a plain varint. A negative value therefore takes ten
        /// bytes on the wire, while small non-negative values take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enduranceLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enduranceLimit
        {
            get { return _enduranceLimit ?? default(int); }
            set { _enduranceLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enduranceLimitSpecified
        {
            get { return this._enduranceLimit != null; }
            set
            {
                if (value == (this._enduranceLimit == null))
                    this._enduranceLimit = value ? this.enduranceLimit : (int?)null;
            }
        }
        private bool ShouldSerializeenduranceLimit() { return enduranceLimitSpecified; }
        private void ResetenduranceLimit() { enduranceLimitSpecified = false; }
        
        private int? _rows;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rows", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rows
        {
            get { return _rows ?? default(int); }
            set { _rows = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rowsSpecified
        {
            get { return this._rows != null; }
            set
            {
                if (value == (this._rows == null))
                    this._rows = value ? this.rows : (int?)null;
            }
        }
        private bool ShouldSerializerows() { return rowsSpecified; }
        private void Resetrows() { rowsSpecified = false; }
        
        private int? _cols;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cols", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cols
        {
            get { return _cols ?? default(int); }
            set { _cols = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool colsSpecified
        {
            get { return this._cols != null; }
            set
            {
                if (value == (this._cols == null))
                    this._cols = value ? this.cols : (int?)null;
            }
        }
        private bool ShouldSerializecols() { return colsSpecified; }
        private void Resetcols() { colsSpecified = false; }
        
        /// <summary>
        /// As a reference type, this field has no Specified flag. A null curPos is the absent
        /// state, and DefaultValue(null) marks null as the value not worth writing.
        /// </summary>
        private KPoint _curPos;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public KPoint curPos
        {
            get { return _curPos; }
            set { _curPos = value; }
        }
        
        /// <summary>
        /// Field number 7 is what identifies this value on the wire, not its name. Changing the
        /// number breaks compatibility with data that is already encoded.
        /// </summary>
        private int? _curLayer;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curLayer
        {
            get { return _curLayer ?? default(int); }
            set { _curLayer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool curLayerSpecified
        {
            get { return this._curLayer != null; }
            set
            {
                if (value == (this._curLayer == null))
                    this._curLayer = value ? this.curLayer : (int?)null;
            }
        }
        private bool ShouldSerializecurLayer() { return curLayerSpecified; }
        private void ResetcurLayer() { curLayerSpecified = false; }
        
        /// <summary>
        /// The last declared field, number 8. Any other field numbers seen while reading end up in
        /// the extension object below.
        /// </summary>
        private int? _totalLayer;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalLayer
        {
            get { return _totalLayer ?? default(int); }
            set { _totalLayer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool totalLayerSpecified
        {
            get { return this._totalLayer != null; }
            set
            {
                if (value == (this._totalLayer == null))
                    this._totalLayer = value ? this.totalLayer : (int?)null;
            }
        }
        private bool ShouldSerializetotalLayer() { return totalLayerSpecified; }
        private void ResettotalLayer() { totalLayerSpecified = false; }
        /// <summary>
        /// Holds unrecognized fields found during deserialization, and stays null until something
        /// needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that hands off to protobuf-net's helper. When
        /// createIfMissing is true, the helper allocates and stores the extension object through
        /// the ref. When it is false, it returns whatever is already stored, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
