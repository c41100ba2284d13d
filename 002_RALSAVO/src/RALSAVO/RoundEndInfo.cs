/*
 * Defines a protobuf message with one optional flag at tag 1 followed by five repeated fields.
 * These are round results and match statuses, each as a role list and an NPC list, plus team
 * statuses. The flag uses a nullable backing field, so false from the getter may mean either an
 * explicit false or no value. bAllRoundOverSpecified tells these apart and, through
 * ShouldSerializebAllRoundOver, decides whether tag 1 is written. The lists are created with the
 * object, are never null and are filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RoundEndInfo")]
    public class RoundEndInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeping the bool nullable is what lets an explicit false be sent: once set, tag 1 is
        /// written even when its value is false.
        /// </summary>
        private bool? _bAllRoundOver;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bAllRoundOver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bAllRoundOver
        {
            get { return _bAllRoundOver ?? default(bool); }
            set { _bAllRoundOver = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool bAllRoundOverSpecified
        {
            get { return _bAllRoundOver != null; }
            // Changes state only when asked for the opposite of the current one. True on an unset
            // flag stores false, so tag 1 is then sent as false. False on a set flag clears it to
            // null.
            set { if (value == (_bAllRoundOver == null)) _bAllRoundOver = value ? this.bAllRoundOver : (bool?)null; }
        }
        private bool ShouldSerializebAllRoundOver() { return bAllRoundOverSpecified; }
        private void ResetbAllRoundOver() { bAllRoundOverSpecified = false; }
    
        private readonly global::System.Collections.Generic.List<RoundResult> _arrRoundResult = new global::System.Collections.Generic.List<RoundResult>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRoundResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoundResult> arrRoundResult
        {
            get { return _arrRoundResult; }
        }
    
        /// <summary>
        /// Uses RoundResult just like tag 2, so the tag number alone marks which entries are NPC
        /// results.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoundResult> _arrNPCRoundResult = new global::System.Collections.Generic.List<RoundResult>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrNPCRoundResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoundResult> arrNPCRoundResult
        {
            get { return _arrNPCRoundResult; }
        }
    
        private readonly global::System.Collections.Generic.List<RoleMatchStatus> _arrRoleMatchStatus = new global::System.Collections.Generic.List<RoleMatchStatus>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrRoleMatchStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchStatus> arrRoleMatchStatus
        {
            get { return _arrRoleMatchStatus; }
        }
    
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
        /// Holds fields not defined in this contract, so they are kept when the message is decoded
        /// and written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
