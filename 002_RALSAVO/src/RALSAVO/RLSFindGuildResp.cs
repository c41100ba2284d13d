/*
 * Holds the reply to a guild search: a signed error code, a GuildInfo message and an unsigned
 * rank. The error code and rank use nullable backing fields; their Specified properties expose
 * presence, and their ShouldSerialize methods pass it to protobuf-net. guildInfo counts as absent
 * simply when it is null.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSFindGuildResp")]
    public class RLSFindGuildResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private GuildInfo _guildInfo;

        private uint? _rank;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSFindGuildResp() { }

        /// <summary>
        /// ZigZag keeps negative codes short on the wire: -1 encodes as varint 1 and 1 as 2,
        /// instead of the ten bytes a negative value takes under two's complement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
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

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"guildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildInfo guildInfo
        {
            get => _guildInfo;
            set => _guildInfo = value;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get => _rank ?? default(uint);
            set => _rank = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSpecified
        {
            get => _rank != null;
            set
            {
                // Example: with _rank null, rankSpecified = true stores 0, so the rank is sent as
                // an explicit zero; setting rankSpecified = false afterwards drops it again.
                if (value == (_rank == null))
                {
                    _rank = value ? this.rank : (uint?)null;
                }
            }
        }

        private bool ShouldSerializerank() => rankSpecified;
        private void Resetrank() => rankSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
