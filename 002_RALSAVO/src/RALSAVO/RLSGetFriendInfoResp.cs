/*
 * Returns an error code plus the details of the requested friends as a protobuf response, with the
 * details held in a repeated field of nested FriendInfo messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSGetFriendInfoResp")]
    [global::System.Serializable]
    public class RLSGetFriendInfoResp : global::ProtoBuf.IExtensible ,global::ProtoBuf.IResp {
        public RLSGetFriendInfoResp() {}

        /// <summary>
        /// ZigZag keeps negative codes short on the wire. An absent code reads as 0, so check
        /// nErrorCodeSpecified before relying on a 0.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified    { 
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        /// <summary>
        /// The list always exists, so a response without entries yields an empty list, not null.
        /// Each FriendInfo is written as its own length-delimited entry under tag 2, and entries
        /// read from the wire are appended to whatever the list already holds.
        /// </summary>
        private readonly List<FriendInfo> _friendInfo = new List<FriendInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"friendInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendInfo> friendInfo => _friendInfo;

        IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
