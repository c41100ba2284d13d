/*
 * Asks to change the nickname shown for the friend in friendID, as a protobuf request with two
 * optional fields whose presence is tracked through nullable backing fields and Specified flags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateFriendNickNameReq")]
    [global::System.Serializable]
    public class RLSUpdateFriendNickNameReq : global::ProtoBuf.IExtensible ,global::ProtoBuf.IReq {
        public RLSUpdateFriendNickNameReq() {}

        /// <summary>
        /// This is tag 1. It reads as 0 when unset, and ShouldSerializefriendID keeps an unset ID
        /// off the wire, so the receiver sees it as missing rather than as 0.
        /// </summary>
        private long? _friendID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified    { 
            get { return _friendID != null; }
            set
            {
                if (value == (_friendID == null))
                    _friendID = value ? this.friendID : (long?)null;
            }
        }
        private bool ShouldSerializefriendID() => friendIDSpecified;
        private void ResetfriendID() => friendIDSpecified = false;

        private string _newNickName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string newNickName
        {
            // An absent nickname and an empty one both read as string.Empty, and only
            // newNickNameSpecified tells them apart; an empty string set on purpose is still
            // written as a zero-length field.
            get { return _newNickName ?? string.Empty; }
            set { _newNickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool newNickNameSpecified    { 
            get { return _newNickName != null; }
            set
            {
                // Turning the flag on for an absent nickname stores string.Empty, so an empty name
                // is sent; turning it off clears the field back to absent.
                if (value == (_newNickName == null))
                    _newNickName = value ? this.newNickName : (string)null;
            }
        }
        private bool ShouldSerializenewNickName() => newNickNameSpecified;
        private void ResetnewNickName() => newNickNameSpecified = false;

        IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
