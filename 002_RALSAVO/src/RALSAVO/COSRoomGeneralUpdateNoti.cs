/*
 * Defines a protobuf-net notification, marked INoti, that carries a channel ID and a repeated list
 * of room general-info entries. The channel ID uses the nullable presence pattern. The list always
 * exists, and deserialization fills it with one entry per element read from the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSRoomGeneralUpdateNoti")]
    public class COSRoomGeneralUpdateNoti : IExtensible, INoti
    {
        public COSRoomGeneralUpdateNoti() {}
        
        /// <summary>
        /// Field 1 is absent while null and reads as 0. nChannelIDSpecified distinguishes that from
        /// an explicit channel 0.
        /// </summary>
        private int? _nChannelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nChannelID
        {
            get { return _nChannelID ?? default(int); }
            set { _nChannelID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nChannelIDSpecified
        {
            get { return _nChannelID != null; }
            set { if (value == (_nChannelID == null)) _nChannelID = value ? this.nChannelID : (int?)null; }
        }
        private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
        private void ResetnChannelID() { nChannelIDSpecified = false; }
        
        /// <summary>
        /// Readonly and created eagerly, so arrRoomGeneralInfo is never null. An empty list writes
        /// nothing for field 2.
        /// </summary>
        private readonly List<RoomGeneralInfo> _arrRoomGeneralInfo = new List<RoomGeneralInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoomGeneralInfo> arrRoomGeneralInfo
        {
            // There is no setter, so callers and protobuf-net add entries to this same list
            // instance. Deserializing into an existing object appends to any entries it already
            // holds.
            get { return _arrRoomGeneralInfo; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
