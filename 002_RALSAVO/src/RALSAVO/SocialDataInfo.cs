/*
 * Defines two protocol buffers messages mapped by protobuf-net. SocialDataUnit is a row holding a
 * friend ID, a sub ID, three unsigned data values and a time value. SocialDataInfo pairs a role ID
 * and a friend ID with a list of such rows under tag 5. Scalar fields use the same presence
 * pattern as the other messages: a nullable field, a getter that falls back to a default, and
 * Specified, ShouldSerialize and Reset members that expose and clear presence. The list has no
 * presence flag. It always exists, and its rows are written as nested messages in list order.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Declares tags 2 through 7 only, so a reader treats any incoming tag 1 as unknown and keeps
    /// it in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialDataUnit")]
    public class SocialDataUnit : global::ProtoBuf.IExtensible
    {
        private long? _friendID;
        private uint? _subID;
        private uint? _data1;
        private uint? _data2;
        private uint? _data3;
        private uint? _dataTime;
        /// <summary>
        /// Null means absent; assigning any value, 0 included, marks the field present for
        /// serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set
            {
                // Acts only on a change of presence. Setting true on an unset field stores 0 so it
                // is written, and setting false on a set field clears it to null.
                if (value == (_friendID == null))
                    _friendID = value ? this.friendID : (long?) null;
            }
        }
        private bool ShouldSerializefriendID() {return friendIDSpecified;}
        private void ResetfriendID() {friendIDSpecified = false;}

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"subID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint subID
        {
            get { return _subID ?? default(uint); }
            set { _subID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool subIDSpecified
        {
            get { return _subID != null; }
            set
            {
                if (value == (_subID == null))
                    _subID = value ? this.subID : (uint?) null;
            }
        }
        private bool ShouldSerializesubID() {return subIDSpecified;}
        private void ResetsubID() {subIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint data1
        {
            // An unset data value reads as 0; data1Specified tells an explicit 0 from a missing
            // one.
            get { return _data1 ?? default(uint); }
            set { _data1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool data1Specified
        {
            get { return _data1 != null; }
            set
            {
                if (value == (_data1 == null))
                    _data1 = value ? this.data1 : (uint?) null;
            }
        }
        private bool ShouldSerializedata1() {return data1Specified;}
        private void Resetdata1() {data1Specified = false;}
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"data2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint data2
        {
            get { return _data2 ?? default(uint); }
            set { _data2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool data2Specified
        {
            get { return _data2 != null; }
            set
            {
                if (value == (_data2 == null))
                    _data2 = value ? this.data2 : (uint?) null;
            }
        }
        private bool ShouldSerializedata2() {return data2Specified;}
        private void Resetdata2() {data2Specified = false;}
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"data3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint data3
        {
            get { return _data3 ?? default(uint); }
            set { _data3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool data3Specified
        {
            get { return _data3 != null; }
            set
            {
                if (value == (_data3 == null))
                    _data3 = value ? this.data3 : (uint?) null;
            }
        }
        private bool ShouldSerializedata3() {return data3Specified;}
        private void Resetdata3() {data3Specified = false;}
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dataTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint dataTime
        {
            // Stored as an unsigned 32-bit number and written as a varint; an unset value reads as
            // 0.
            get { return _dataTime ?? default(uint); }
            set { _dataTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dataTimeSpecified
        {
            get { return _dataTime != null; }
            set
            {
                if (value == (_dataTime == null))
                    _dataTime = value ? this.dataTime : (uint?) null;
            }
        }
        private bool ShouldSerializedataTime() {return dataTimeSpecified;}
        private void ResetdataTime() {dataTimeSpecified = false;}
        /// <summary>
        /// Keeps unrecognized fields, such as any tag 1 value, so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A container message that holds two optional IDs plus a repeated list of SocialDataUnit rows.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialDataInfo")]
    public class SocialDataInfo : global::ProtoBuf.IExtensible
    {
        private long? _roleID;
        private long? _friendID;
        /// <summary>
        /// The list is readonly and created with the object, so socialDataUnit never returns null.
        /// Deserialization fills this same list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SocialDataUnit> _socialDataUnit = new global::System.Collections.Generic.List<SocialDataUnit>();
        /// <summary>
        /// roleID uses tag 1 and the same presence rules as the scalar fields above: it reads as 0
        /// when unset, and any assignment marks it for output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?) null;
            }
        }
        private bool ShouldSerializeroleID() {return roleIDSpecified;}
        private void ResetroleID() {roleIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set
            {
                if (value == (_friendID == null))
                    _friendID = value ? this.friendID : (long?) null;
            }
        }
        private bool ShouldSerializefriendID() {return friendIDSpecified;}
        private void ResetfriendID() {friendIDSpecified = false;}
        /// <summary>
        /// This member has no IsRequired setting and no Specified pair. An empty list writes
        /// nothing, and each row is written as a separate length-prefixed tag 5 entry. Tags 3 and 4
        /// are not used by this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"socialDataUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SocialDataUnit> socialDataUnit
        {
            // The property is getter-only, so callers change its contents with Add, Remove or
            // Clear. Deserializing into an instance that already has rows appends the incoming
            // ones after them.
            get { return _socialDataUnit; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the unknown-field store, creating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
