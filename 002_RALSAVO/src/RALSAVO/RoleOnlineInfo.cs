/*
 * A protobuf-net message that records a role's online state and its channel and room placement.
 * Each field sits in a nullable backing field, so whether a field is present is tracked apart from
 * its value. When a field is unset, its getter returns a fallback: 0 for the role ID, -1 for the
 * channel, room index and room ID, and a named member for each enum. The Specified properties read
 * and toggle presence. The private ShouldSerialize and Reset methods follow the protobuf-net
 * naming convention, so the serializer skips unset fields and can clear them.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleOnlineInfo")]
    public class RoleOnlineInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the field was never set or has been cleared.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // An unset field reads as 0, so a plain read can't tell unset from an explicit 0;
            // check nRoleIDSpecified to tell them apart.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // The setter acts only when the requested presence differs from the current one.
            // Setting true on an unset field stores the current fallback (0 here), which makes it
            // present. Setting false on a set field nulls it. Setting true on a field that is
            // already set changes nothing, so an existing value is never overwritten.
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// The serializer writes the field only when this returns true, so unset fields stay off
        /// the wire.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        private OnlineState? _onlineState;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"onlineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public OnlineState onlineState
        {
            // An unset state reads as enmOnlineState_Normal, but it is still not serialized unless
            // onlineStateSpecified is true.
            get { return _onlineState ?? OnlineState.enmOnlineState_Normal; }
            set { _onlineState = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool onlineStateSpecified
        {
            get { return _onlineState != null; }
            set { if (value == (_onlineState == null))_onlineState = value ? this.onlineState : (OnlineState?)null; }
        }
        private bool ShouldSerializeonlineState() { return onlineStateSpecified; }
        private void ResetonlineState() { onlineStateSpecified = false; }
        private int? _nChannelID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nChannelID
        {
            // The fallback is -1, not 0. For example, setting nChannelIDSpecified = true on a
            // fresh instance stores -1, and -1 is then written.
            get { return _nChannelID ?? -1; }
            set { _nChannelID = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nChannelIDSpecified
        {
            get { return _nChannelID != null; }
            set { if (value == (_nChannelID == null))_nChannelID = value ? this.nChannelID : (int?)null; }
        }
        private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
        private void ResetnChannelID() { nChannelIDSpecified = false; }
        private int? _nRoomIndex;
        /// <summary>
        /// Fields are identified on the wire by their tag numbers, not by declaration order. Tag 5
        /// follows tag 3 here, and the existing numbers must stay as they are to read earlier
        /// encoded data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? -1; }
            set { _nRoomIndex = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set { if (value == (_nRoomIndex == null))_nRoomIndex = value ? this.nRoomIndex : (int?)null; }
        }
        private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
        private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
        private RoomType? _roomType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomType roomType
        {
            // An unset room type reads as enmRoomType_None.
            get { return _roomType ?? RoomType.enmRoomType_None; }
            set { _roomType = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomTypeSpecified
        {
            get { return _roomType != null; }
            set { if (value == (_roomType == null))_roomType = value ? this.roomType : (RoomType?)null; }
        }
        private bool ShouldSerializeroomType() { return roomTypeSpecified; }
        private void ResetroomType() { roomTypeSpecified = false; }
        private int? _nRoomID;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomID
        {
            // As with the channel and room index, an unset room ID reads as -1.
            get { return _nRoomID ?? -1; }
            set { _nRoomID = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIDSpecified
        {
            get { return _nRoomID != null; }
            set { if (value == (_nRoomID == null))_nRoomID = value ? this.nRoomID : (int?)null; }
        }
        private bool ShouldSerializenRoomID() { return nRoomIDSpecified; }
        private void ResetnRoomID() { nRoomIDSpecified = false; }
        private RoomState? _roomState;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"roomState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomState roomState
        {
            // An unset room state reads as enmRoomState_None.
            get { return _roomState ?? RoomState.enmRoomState_None; }
            set { _roomState = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomStateSpecified
        {
            get { return _roomState != null; }
            set { if (value == (_roomState == null))_roomState = value ? this.roomState : (RoomState?)null; }
        }
        private bool ShouldSerializeroomState() { return roomStateSpecified; }
        private void ResetroomState() { roomStateSpecified = false; }
        /// <summary>
        /// Holds fields found in incoming data that this contract does not declare, so they can be
        /// kept when the message is written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on demand only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
