/*
 * Requests guild events bounded by two optional unsigned IDs, fromID and toID. Each ID lives in a
 * nullable field whose null state means absent. The Specified properties read and toggle that
 * state, and protobuf-net writes an ID only when ShouldSerialize reports it present. No ordering
 * between the two bounds is checked here.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSGetGuildEventReq")]
    public class RLSGetGuildEventReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private uint? _fromID;

        private uint? _toID;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSGetGuildEventReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fromID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fromID
        {
            // An absent bound reads as 0, the same as an explicit 0, so fromIDSpecified is the
            // only way to tell them apart.
            get => _fromID ?? default(uint);
            set => _fromID = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fromIDSpecified
        {
            get => _fromID != null;
            set
            {
                if (value == (_fromID == null))
                {
                    // Setting true on an absent field stores the current getter value, which is 0;
                    // the false branch sets null, so the bound is left off the wire.
                    _fromID = value ? this.fromID : (uint?)null;
                }
            }
        }

        private bool ShouldSerializefromID() => fromIDSpecified;
        private void ResetfromID() => fromIDSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"toID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint toID
        {
            get => _toID ?? default(uint);
            set => _toID = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool toIDSpecified
        {
            get => _toID != null;
            set
            {
                if (value == (_toID == null))
                {
                    _toID = value ? this.toID : (uint?)null;
                }
            }
        }

        private bool ShouldSerializetoID() => toIDSpecified;
        private void ResettoID() => toIDSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
