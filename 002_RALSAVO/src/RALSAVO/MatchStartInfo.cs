/*
 * Defines a protobuf message with six repeated fields and one optional 32-bit count. The lists
 * hold role attributes, role skills, role statuses, NPC attributes, NPC statuses and team
 * statuses. The lists are readonly and never null, so they are filled with Add and decoded in
 * place. The count uses a nullable backing field: it stays null until set and the getter reports 0
 * while unset. nTotalFansSpecified, together with ShouldSerializenTotalFans, lets protobuf-net
 * write tag 7 only when a value was given, even if that value is 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"MatchStartInfo")]
    public class MatchStartInfo : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RoleAttrInfo> _arrRoleAttrInfo = new global::System.Collections.Generic.List<RoleAttrInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleAttrInfo> arrRoleAttrInfo
        {
            get { return _arrRoleAttrInfo; }
        }
    
        private readonly global::System.Collections.Generic.List<RoleSkillInfo> _arrRoleSkillInfo = new global::System.Collections.Generic.List<RoleSkillInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleSkillInfo> arrRoleSkillInfo
        {
            get { return _arrRoleSkillInfo; }
        }
    
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrRoleMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrRoleMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrRoleMatchStatus
        {
            get { return _arrRoleMatchStatus; }
        }
    
        private readonly global::System.Collections.Generic.List<NPCAttrInfo> _arrNPCAttr = new global::System.Collections.Generic.List<NPCAttrInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrNPCAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NPCAttrInfo> arrNPCAttr
        {
            get { return _arrNPCAttr; }
        }
    
        /// <summary>
        /// Holds the same RoleMatchStatus type as tag 3, so only the field number separates NPC
        /// entries from role entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrNPCMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(5, Name=@"arrNPCMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrNPCMatchStatus
        {
            get { return _arrNPCMatchStatus; }
        }
    
        private readonly global::System.Collections.Generic.List<TeamMatchStatus> _arrTeamMatchStatus = new global::System.Collections.Generic.List<TeamMatchStatus>();
        [global::ProtoBuf.ProtoMember(6, Name=@"arrTeamMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TeamMatchStatus> arrTeamMatchStatus
        {
            get { return _arrTeamMatchStatus; }
        }
    
        /// <summary>
        /// Null means the count is absent from the message. Reading nTotalFans cannot tell an
        /// absent count from an explicit 0, so check nTotalFansSpecified for that.
        /// </summary>
        private int? _nTotalFans;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nTotalFans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalFans
        {
            get { return _nTotalFans ?? default(int); }
            set { _nTotalFans = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nTotalFansSpecified
        {
            get { return _nTotalFans != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the getter's 0, so tag 7 is then written as 0. Setting false on a
            // set field clears it back to null. Setting true while a value such as 12 is held
            // leaves 12 untouched.
            set { if (value == (_nTotalFans == null)) _nTotalFans = value ? this.nTotalFans : (int?)null; }
        }
        private bool ShouldSerializenTotalFans() { return nTotalFansSpecified; }
        private void ResetnTotalFans() { nTotalFansSpecified = false; }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
