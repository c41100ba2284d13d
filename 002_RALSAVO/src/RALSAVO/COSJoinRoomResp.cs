/*
 * Defines a protobuf-net response, marked IResp, that is returned for a room join. It carries an
 * error code, a role ID, the role's detail info for the room and the room's detail info as fields
 * 1 to 4. The scalars use nullable backing fields with Specified flags, so only assigned values
 * are written. The two nested messages use null for absence and have no flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSJoinRoomResp")]
    public class COSJoinRoomResp : IExtensible, IResp
    {
        public COSJoinRoomResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// Uses ZigZag, so a negative code such as -2 is written as the varint 3 in a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Example: a new object has nErrorCodeSpecified false. Setting it to true stores 0 and
            // makes field 1 present, so an explicit 0 code is sent. Setting it to false afterwards
            // removes the field again.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Unset reads as 0. Field 2 is written only once a value has been assigned or the flag
            // has been set.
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
        
        /// <summary>
        /// Field 3 is left out of the output while null. The setter replaces the reference rather
        /// than copying the object.
        /// </summary>
        private RoleRoomDetailInfo _stRoleRoomDetailInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoleRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RoleRoomDetailInfo stRoleRoomDetailInfo
        {
            get { return _stRoleRoomDetailInfo; }
            set { _stRoleRoomDetailInfo = value; }
        }
        
        /// <summary>
        /// Field 4 follows the same rule: it is null until assigned and is skipped on write while
        /// null.
        /// </summary>
        private RoomDetailInfo _stRoomDetailInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RoomDetailInfo stRoomDetailInfo
        {
            get { return _stRoomDetailInfo; }
            set { _stRoomDetailInfo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
