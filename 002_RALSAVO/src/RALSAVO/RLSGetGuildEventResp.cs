/*
 * Returns guild events with an error code. Field 1 is an optional zigzag-encoded int tracked
 * through the nullable _nErrorCode, and field 2 is a repeated GuildEvent list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSGetGuildEventResp")]
    public class RLSGetGuildEventResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Allocated once and exposed without a setter, so guildEvent is never null. protobuf-net
        /// adds decoded entries to this same list, and an empty list puts nothing on the wire.
        /// </summary>
        private readonly List<GuildEvent> _guildEvent = new List<GuildEvent>();

        private int? _nErrorCode;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSGetGuildEventResp() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // A missing code reads as 0; nErrorCodeSpecified tells an absent code from an explicit
            // 0.
            get => _nErrorCode ?? 0;
            set => _nErrorCode = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get => _nErrorCode != null;
            set
            {
                if (value == (_nErrorCode == null))
                {
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
                }
            }
        }

        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        [global::ProtoBuf.ProtoMember(2, Name = @"guildEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GuildEvent> guildEvent => _guildEvent;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
