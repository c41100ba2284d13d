/*
 * Defines the protobuf-net contract for the reply to a role-creation request: an error code,
 * account and zone identifiers, a total role count, and six nested role sections. Each scalar
 * field keeps a nullable backing field, so "never set" can be told apart from "set to the default
 * value". The Specified, ShouldSerialize and Reset members all read or write that nullability, and
 * protobuf-net calls ShouldSerialize to decide whether to write a field. Nested sections are plain
 * references, and null means absent.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.ComponentModel;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::ProtoBuf;

/// <summary>
/// 预创建角色回包
/// </summary>
namespace RALSAVO
{
    /// <summary>
    /// The contract name and every ProtoMember tag number define the wire format. Renaming a C#
    /// property does no harm, but changing or reusing a tag number breaks compatibility with peers
    /// that already use this layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBCreateRoleResp")]
    public class PDBCreateRoleResp : IExtensible, IResp
    {
        public PDBCreateRoleResp() {}
        
        /// <summary>
        /// Null means the field was not received or never assigned. The public getter hides this by
        /// returning 0, so check nErrorCodeSpecified to tell "no error code sent" from an explicit
        /// 0.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps small negatives to small unsigned varints: -1 becomes 1 and 1 becomes 2. A
        /// negative error code then takes one byte instead of the ten a plain two's-complement
        /// varint needs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // The setter acts only when the requested state differs from the current one. Setting
            // true on an unset field stores the getter's value, 0, and marks it present. Setting
            // false clears it to null. Setting true on a field that already holds 5 leaves 5 in
            // place.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by its name. When it returns false, tag 1 is left out of
        /// the output, but an explicitly assigned 0 is still written.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // An unset account ID reads back as an empty string, not null. Assigning an empty
            // string still counts as specified, so it is written.
            get { return _szAccountID ?? ""; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get { return _szAccountID != null; }
            set { if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null; }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }

        private int? _nZoneID;
        /// <summary>
        /// The zone ID and role count use plain two's-complement varints, unlike the error code, so
        /// a negative value here encodes as ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set { if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }

        private int? _nTotalRoleCount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nTotalRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalRoleCount
        {
            get { return _nTotalRoleCount ?? default(int); }
            set { _nTotalRoleCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalRoleCountSpecified
        {
            get { return _nTotalRoleCount != null; }
            set { if (value == (_nTotalRoleCount == null)) _nTotalRoleCount = value ? this.nTotalRoleCount : (int?)null; }
        }
        private bool ShouldSerializenTotalRoleCount() { return nTotalRoleCountSpecified; }
        private void ResetnTotalRoleCount() { nTotalRoleCountSpecified = false; }

        /// <summary>
        /// Each of the six nested sections defaults to null and is written only when assigned.
        /// Reading a message without tag 5 leaves this field null, so callers must null-check each
        /// section.
        /// </summary>
        private RolePublicInfo _stRolePublicInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RolePublicInfo stRolePublicInfo
        {
            get { return _stRolePublicInfo; }
            set { _stRolePublicInfo = value; }
        }

        private RolePrivateInfo _stRolePrivateInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stRolePrivateInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RolePrivateInfo stRolePrivateInfo
        {
            get { return _stRolePrivateInfo; }
            set { _stRolePrivateInfo = value; }
        }

        private RoleAttrInfo _stRoleAttrInfo = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleAttrInfo stRoleAttrInfo
        {
            get { return _stRoleAttrInfo; }
            set { _stRoleAttrInfo = value; }
        }

        private AvatarInfo _stAvatarInfo = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarInfo stAvatarInfo
        {
            get { return _stAvatarInfo; }
            set { _stAvatarInfo = value; }
        }

        private RoleSkillInfo _stRoleSkillInfo = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleSkillInfo stRoleSkillInfo
        {
            get { return _stRoleSkillInfo; }
            set { _stRoleSkillInfo = value; }
        }

        private RoleItemBuffer _stRoleItemBuffer = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"stRoleItemBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleItemBuffer stRoleItemBuffer
        {
            get { return _stRoleItemBuffer; }
            set { _stRoleItemBuffer = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It holds
        /// fields whose tag numbers this class does not declare, so they are written back out
        /// instead of being dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
