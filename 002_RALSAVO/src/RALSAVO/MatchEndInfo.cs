/*
 * Defines a protobuf message of five repeated fields: balance results and match statuses, each
 * split into a role list and an NPC list, plus team statuses. Every list is a readonly field built
 * at construction and exposed without a setter, so protobuf-net appends decoded items into it and
 * callers fill it with Add rather than by assignment. Fields unknown to this contract are held in
 * the extension object, so they survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"MatchEndInfo")]
    public class MatchEndInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 and 2 share the BalanceResult type, so the tag alone marks which entries belong
        /// to NPCs; changing either number breaks decoding on the other side.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BalanceResult> _arrBalanceResult = new global::System.Collections.Generic.List<BalanceResult>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arrBalanceResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BalanceResult> arrBalanceResult
        {
            get { return _arrBalanceResult; }
        }
    
        private readonly global::System.Collections.Generic.List<BalanceResult> _arrNPCBalanceResult = new global::System.Collections.Generic.List<BalanceResult>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrNPCBalanceResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BalanceResult> arrNPCBalanceResult
        {
            get { return _arrNPCBalanceResult; }
        }
    
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrRoleMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrRoleMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrRoleMatchStatus
        {
            get { return _arrRoleMatchStatus; }
        }
    
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrNPCMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrNPCMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrNPCMatchStatus
        {
            get { return _arrNPCMatchStatus; }
        }
    
        private readonly global::System.Collections.Generic.List<TeamMatchStatus> _arrTeamMatchStatus = new global::System.Collections.Generic.List<TeamMatchStatus>();
        [global::ProtoBuf.ProtoMember(5, Name=@"arrTeamMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TeamMatchStatus> arrTeamMatchStatus
        {
            get { return _arrTeamMatchStatus; }
        }
    
        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily, and only when createIfMissing is
        /// true; it stays null for messages that carry no unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
