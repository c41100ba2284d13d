/*
 * Answers a role guild info request with an error code, a GuildInfo and a GuildMemberInfo. The
 * error code keeps its presence in the nullable _nErrorCode with a Specified and ShouldSerialize
 * pair. The two nested messages have no such pair: each is written only when non-null and stays
 * null after reading a message that lacks it.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSGetRoleGuildInfoResp")]
    public class RLSGetRoleGuildInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private GuildInfo _guildInfo;
        private GuildMemberInfo _memberInfo;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSGetRoleGuildInfoResp() { }

        /// <summary>
        /// ZigZag encoding maps -1 to 1 and -2 to 3, so small negative error codes stay one byte
        /// instead of ten.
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

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"memberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildMemberInfo memberInfo
        {
            get => _memberInfo;
            set => _memberInfo = value;
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
