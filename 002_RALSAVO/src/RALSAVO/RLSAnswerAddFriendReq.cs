/*
 * Sends a player's answer to a friend request from the adder in adderID, as a protobuf request
 * with two optional fields. Each value sits in a nullable backing field so presence is tracked
 * apart from the value, and protobuf-net writes a field only when its ShouldSerialize method
 * reports it specified.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSAnswerAddFriendReq")]
    [global::System.Serializable]
    public class RLSAnswerAddFriendReq : global::ProtoBuf.IExtensible ,global::ProtoBuf.IReq {
        public RLSAnswerAddFriendReq() {}

        private long? _adderID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"adderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long adderID
        {
            get { return _adderID ?? default(long); }
            set { _adderID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool adderIDSpecified    { 
            get { return _adderID != null; }
            set
            {
                // State changes only when the flag differs from current presence: turning it on
                // for an unset ID stores 0, and turning it off discards whatever ID was stored.
                if (value == (_adderID == null))
                    _adderID = value ? this.adderID : (long?)null;
            }
        }
        private bool ShouldSerializeadderID() => adderIDSpecified;
        private void ResetadderID() => adderIDSpecified = false;

        private AnswerResultType? _answerAddFriend;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"answerAddFriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AnswerResultType answerAddFriend
        {
            // An unset answer reads as enmAnswerResultType_None. An explicit None is still written
            // as tag plus varint, while an absent answer writes nothing.
            get { return _answerAddFriend ?? AnswerResultType.enmAnswerResultType_None; }
            set { _answerAddFriend = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerAddFriendSpecified    { 
            get { return _answerAddFriend != null; }
            set
            {
                if (value == (_answerAddFriend == null))
                    _answerAddFriend = value ? this.answerAddFriend : (AnswerResultType?)null;
            }
        }
        private bool ShouldSerializeanswerAddFriend() => answerAddFriendSpecified;
        private void ResetanswerAddFriend() => answerAddFriendSpecified = false;

        IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
