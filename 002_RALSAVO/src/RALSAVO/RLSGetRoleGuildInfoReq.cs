/*
 * Asks for guild info by an optional 64-bit roleid. Its presence is tracked by the nullable
 * _roleid and reported to protobuf-net through ShouldSerializeroleid.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSGetRoleGuildInfoReq")]
    public class RLSGetRoleGuildInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleid;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSGetRoleGuildInfoReq() { }

        /// <summary>
        /// TwosComplement on a long writes a plain varint: positive IDs take one to nine bytes,
        /// while any negative roleid costs ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleid
        {
            get => _roleid ?? 0L;
            set => _roleid = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleidSpecified
        {
            get => _roleid != null;
            set
            {
                if (value == (_roleid == null))
                {
                    // Turning presence on for an absent roleid stores 0L rather than leaving it
                    // null.
                    _roleid = value ? this.roleid : (long?)null;
                }
            }
        }

        private bool ShouldSerializeroleid() => roleidSpecified;
        private void Resetroleid() => roleidSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
