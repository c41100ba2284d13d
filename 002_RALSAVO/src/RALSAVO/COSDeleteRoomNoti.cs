/*
 * Defines a protobuf-net message that reports a deleted room, with a room index, a deletion reason
 * and a room general-info sub-message as fields 1 to 3. Each scalar sits in a nullable backing
 * field so the object can tell "never set" apart from "set to the default". The getter falls back
 * to a default, the Specified flag reports presence, and protobuf-net calls the matching
 * ShouldSerialize method so that only present fields are written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSDeleteRoomNoti")]
    public class COSDeleteRoomNoti : IExtensible, INoti
    {
        public COSDeleteRoomNoti() {}
        
        /// <summary>
        /// Null means field 1 was never set or read. The getter then reports 0, so check
        /// nRoomIndexSpecified to tell an absent index from a real index 0.
        /// </summary>
        private int? _nRoomIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // This acts only when the flag would change. Setting true on a null field stores the
            // getter's value (0), which makes the field present. Setting false on a set field
            // clears it to null. Any other call does nothing.
            set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
        }
        private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
        private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
        
        private RoomDeleteReason? _deletedReason;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deletedReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomDeleteReason deletedReason
        {
            // When unset, this reads as enmDeletedReason_Normal, but nothing is written to the
            // wire for it.
            get { return _deletedReason ?? RoomDeleteReason.enmDeletedReason_Normal; }
            set { _deletedReason = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool deletedReasonSpecified
        {
            get { return _deletedReason != null; }
            set { if (value == (_deletedReason == null)) _deletedReason = value ? this.deletedReason : (RoomDeleteReason?)null; }
        }
        private bool ShouldSerializedeletedReason() { return deletedReasonSpecified; }
        private void ResetdeletedReason() { deletedReasonSpecified = false; }
        
        /// <summary>
        /// Field 3 has no Specified pair. Null is its absent state, and protobuf-net writes nothing
        /// for a null member.
        /// </summary>
        private RoomGeneralInfo _stRoomGeneralInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RoomGeneralInfo stRoomGeneralInfo
        {
            get { return _stRoomGeneralInfo; }
            set { _stRoomGeneralInfo = value; }
        }

        /// <summary>
        /// Created lazily by Extensible when createIfMissing is true. It holds fields read from the
        /// wire that this contract does not declare, so they survive a read-and-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
