/*
 * Holds three repeated lists of role, NPC and team match statuses, serialized as a protobuf
 * message by protobuf-net under tags 1 to 3. Each list is created with the object and exposed
 * without a setter, so decoding fills it in place and a reader sees an empty list rather than null
 * when a field is absent. Fields unknown to this contract are kept in the extension object, so
 * they survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CastSkillRet")]
    public class CastSkillRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrRoleMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrRoleMatchStatus
        {
            get { return _arrRoleMatchStatus; }
        }
    
        /// <summary>
        /// Uses the same RoleMatchStatus type as tag 1, so only the field number tells NPC entries
        /// from role entries on the wire; swapping the tags would mix them up on the other side.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrNPCMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrNPCMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrNPCMatchStatus
        {
            get { return _arrNPCMatchStatus; }
        }
    
        private readonly global::System.Collections.Generic.List<TeamMatchStatus> _arrTeamMatchStatus = new global::System.Collections.Generic.List<TeamMatchStatus>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrTeamMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TeamMatchStatus> arrTeamMatchStatus
        {
            get { return _arrTeamMatchStatus; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
