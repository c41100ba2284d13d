/*
 * Asks for information on a list of friends for the role in roleID, as a protobuf request with one
 * optional ID and one repeated list of IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSGetFriendInfoReq")]
    [global::System.Serializable]
    public class RLSGetFriendInfoReq : global::ProtoBuf.IExtensible ,global::ProtoBuf.IReq {
        public RLSGetFriendInfoReq() {}

        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified    { 
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() => roleIDSpecified;
        private void ResetroleID() => roleIDSpecified = false;

        /// <summary>
        /// The list is readonly and created with the instance, so friendID is never null; callers
        /// add to it rather than replace it, and protobuf-net appends parsed elements to it.
        /// Without IsPacked, each ID is written under its own tag, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<long> _friendID = new List<long>();
        [global::ProtoBuf.ProtoMember(2, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> friendID => _friendID;

        IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
