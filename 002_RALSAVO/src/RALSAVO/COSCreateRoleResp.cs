/*
 * Carries a response made of an error code in tag 1 and eight nested messages in tags 3 to 10.
 * Only the error code has a nullable backing value with a Specified switch. The nested members are
 * plain references where null means absent: protobuf-net skips null members when writing, and
 * DefaultValue(null) records null as their default. After deserializing, any nested member whose
 * tag did not arrive stays null, so each one has to be checked separately.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSCreateRoleResp")]
    public class COSCreateRoleResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSCreateRoleResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps a negative code short on the wire: -3 becomes 5 and fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Setting true on an unset code stores 0, so a response reporting 0 still carries tag
            // 1. Setting false discards whatever code was stored.
            set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private RolePublicInfo _stRolePublicInfo = null;
        /// <summary>
        /// Numbering resumes at 3 after the error code's tag 1. A peer must use the same number for
        /// each nested message, or its data is not read into the member it was meant for.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RolePublicInfo stRolePublicInfo
        {
            // No fallback object is created here, unlike the scalar getters, so every read through
            // this and the following nested properties needs a null check.
            get { return _stRolePublicInfo; }
            set { _stRolePublicInfo = value; }
        }
        
        private RolePrivateInfo _stRolePrivateInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stRolePrivateInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RolePrivateInfo stRolePrivateInfo
        {
            get { return _stRolePrivateInfo; }
            set { _stRolePrivateInfo = value; }
        }
        
        private RoleAttrInfo _stRoleAttrInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleAttrInfo stRoleAttrInfo
        {
            get { return _stRoleAttrInfo; }
            set { _stRoleAttrInfo = value; }
        }
        
        private AvatarInfo _stAvatarInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarInfo stAvatarInfo
        {
            get { return _stAvatarInfo; }
            set { _stAvatarInfo = value; }
        }
        
        private RoleSkillInfo _stRoleSkillInfo = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleSkillInfo stRoleSkillInfo
        {
            get { return _stRoleSkillInfo; }
            set { _stRoleSkillInfo = value; }
        }
        
        private RoleItemBuffer _stRoleItemBuffer = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stRoleItemBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleItemBuffer stRoleItemBuffer
        {
            get { return _stRoleItemBuffer; }
            set { _stRoleItemBuffer = value; }
        }
        
        private RoleChannelInfo _stRoleChannelInfo = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stRoleChannelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleChannelInfo stRoleChannelInfo
        {
            get { return _stRoleChannelInfo; }
            set { _stRoleChannelInfo = value; }
        }
        
        private ChannelDetailInfo _stChannelDetailInfo = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"stChannelDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChannelDetailInfo stChannelDetailInfo
        {
            get { return _stChannelDetailInfo; }
            set { _stChannelDetailInfo = value; }
        }
        /// <summary>
        /// Keeps fields from the wire that match no member, so a received response can be
        /// reserialized without losing them. It is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
