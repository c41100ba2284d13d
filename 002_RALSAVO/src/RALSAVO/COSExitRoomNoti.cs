/*
 * Defines a protobuf-net notification, marked INoti, that is sent when a role leaves a room. It
 * carries six optional fields: the role ID, room index, exit reason, role channel info, channel
 * detail info and a second role ID. Scalars use nullable backing fields with Specified flags and
 * ShouldSerialize hooks, so only assigned values are written. The two sub-messages use null for
 * absence. Unknown wire fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSExitRoomNoti")]
    public class COSExitRoomNoti : IExtensible, INoti
    {
        public COSExitRoomNoti() {}
        
        /// <summary>
        /// A 64-bit role ID written with TwosComplement. When absent it reads as 0.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private int? _nRoomIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            // Turning the flag on for an unset index stores 0 as a present value. Turning it off
            // discards whatever index was set.
            set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
        }
        private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
        private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
        
        private ExitRoomReason? _reason;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ExitRoomReason reason
        {
            // An absent reason reads as enmExitRoomReason_Normal, the same as a sent Normal. Check
            // reasonSpecified to tell the two apart.
            get { return _reason ?? ExitRoomReason.enmExitRoomReason_Normal; }
            set { _reason = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool reasonSpecified
        {
            get { return _reason != null; }
            set { if (value == (_reason == null)) _reason = value ? this.reason : (ExitRoomReason?)null; }
        }
        private bool ShouldSerializereason() { return reasonSpecified; }
        private void Resetreason() { reasonSpecified = false; }
        
        /// <summary>
        /// Field 4 is a nested message. Null means absent, and the getter hands out the stored
        /// instance, so edits through it change this message.
        /// </summary>
        private RoleChannelInfo _stRoleChannelInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stRoleChannelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RoleChannelInfo stRoleChannelInfo
        {
            get { return _stRoleChannelInfo; }
            set { _stRoleChannelInfo = value; }
        }
        
        /// <summary>
        /// Field 5 follows the same rule as field 4: null is absent and nothing is written for it.
        /// </summary>
        private ChannelDetailInfo _stChannelDetailInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stChannelDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ChannelDetailInfo stChannelDetailInfo
        {
            get { return _stChannelDetailInfo; }
            set { _stChannelDetailInfo = value; }
        }
        
        /// <summary>
        /// Field 6 is a second 64-bit role ID, kept separate from nRoleID and tracked for presence
        /// in the same way.
        /// </summary>
        private long? _nOtherID;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nOtherID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nOtherID
        {
            get { return _nOtherID ?? default(long); }
            set { _nOtherID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nOtherIDSpecified
        {
            get { return _nOtherID != null; }
            // Setting false clears a stored nOtherID to null, so the getter falls back to 0 and
            // field 6 is not serialized.
            set { if (value == (_nOtherID == null)) _nOtherID = value ? this.nOtherID : (long?)null; }
        }
        private bool ShouldSerializenOtherID() { return nOtherIDSpecified; }
        private void ResetnOtherID() { nOtherIDSpecified = false; }

        /// <summary>
        /// Created lazily on first request with createIfMissing true. It preserves undeclared
        /// fields on round trips.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
