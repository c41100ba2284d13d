/*
 * A protobuf-net message holding two optional integers and a list of unsigned 64-bit values. Each
 * integer is stored as a nullable so the serializer can tell "unset" from zero: the getter returns
 * 0 when unset, and the Specified, ShouldSerialize and Reset members let the serializer skip
 * fields that were never assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleEffect")]
    public class RoleEffect : global::ProtoBuf.IExtensible
    {

        private int? _nEffectID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nEffectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nEffectID
        {
            get { return _nEffectID ?? default(int); }
            // Assigning any value, including 0, marks the field as present.
            set { _nEffectID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nEffectIDSpecified
        {
            get { return _nEffectID != null; }
            // Acts only when the requested state differs from the current one. For example,
            // setting true while the field is null stores 0, and setting false clears it to null.
            set { if (value == (_nEffectID == null)) _nEffectID = value ? this.nEffectID : (int?)null; }
        }
        private bool ShouldSerializenEffectID() { return nEffectIDSpecified; }
        private void ResetnEffectID() { nEffectIDSpecified = false; }

        private int? _nLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel ?? default(int); }
            set { _nLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLevelSpecified
        {
            get { return _nLevel != null; }
            // Same presence rule as nEffectIDSpecified, applied to nLevel.
            set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (int?)null; }
        }
        private bool ShouldSerializenLevel() { return nLevelSpecified; }
        private void ResetnLevel() { nLevelSpecified = false; }

        /// <summary>
        /// The list is readonly and never null, so the serializer fills it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _arrItemInsID = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> arrItemInsID
        {
            get { return _arrItemInsID; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extension storage is created lazily, only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
