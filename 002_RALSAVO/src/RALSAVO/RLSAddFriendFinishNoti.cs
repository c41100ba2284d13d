/*
 * Carries the outcome of a friend request as a protobuf message: the answer, plus the IDs and
 * names of both the adder and the addee, as optional fields tagged 1 to 5. Each value is kept in a
 * nullable backing field so that an absent value can be told apart from a default one. The public
 * property hides this by returning a fallback, and the paired Specified property exposes presence.
 * protobuf-net finds the ShouldSerialize and Reset methods by naming convention, so a field is
 * written only when set, and unknown fields read from the wire are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSAddFriendFinishNoti")]
    [global::System.Serializable]
    public class RLSAddFriendFinishNoti : global::ProtoBuf.IExtensible ,global::ProtoBuf.INoti {
        public RLSAddFriendFinishNoti() {}

        /// <summary>
        /// Null means field 1 was never set or read, and the getter then reports
        /// enmAnswerResultType_None, so check answerAddFriendSpecified to tell a real None answer
        /// from an absent one.
        /// </summary>
        private AnswerResultType? _answerAddFriend;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"answerAddFriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AnswerResultType answerAddFriend
        {
            get { return _answerAddFriend ?? AnswerResultType.enmAnswerResultType_None; }
            set { _answerAddFriend = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerAddFriendSpecified    { 
            get { return _answerAddFriend != null; }
            set
            {
                // This acts only when presence would change. With value true and the field null,
                // it stores the getter's fallback, so on a fresh instance the message then carries
                // None explicitly. With value false and the field set, it clears the field. The
                // other two combinations leave the stored value alone.
                if (value == (_answerAddFriend == null))
                    _answerAddFriend = value ? this.answerAddFriend : (AnswerResultType?)null;
            }
        }
        private bool ShouldSerializeanswerAddFriend() => answerAddFriendSpecified;
        private void ResetanswerAddFriend() => answerAddFriendSpecified = false;

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative ID takes ten bytes on the wire,
        /// while an explicit 0 still costs its tag plus one byte.
        /// </summary>
        private long? _adderID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"adderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                if (value == (_adderID == null))
                    _adderID = value ? this.adderID : (long?)null;
            }
        }
        private bool ShouldSerializeadderID() => adderIDSpecified;
        private void ResetadderID() => adderIDSpecified = false;

        private long? _addeeID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long addeeID
        {
            get { return _addeeID ?? default(long); }
            set { _addeeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addeeIDSpecified    { 
            get { return _addeeID != null; }
            set
            {
                if (value == (_addeeID == null))
                    _addeeID = value ? this.addeeID : (long?)null;
            }
        }
        private bool ShouldSerializeaddeeID() => addeeIDSpecified;
        private void ResetaddeeID() => addeeIDSpecified = false;

        private string _adderName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"adderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string adderName
        {
            // An absent name and an empty one both read back as string.Empty. Assigning null
            // through the setter clears presence, while assigning an empty string marks the field
            // present and writes a zero-length string.
            get { return _adderName ?? string.Empty; }
            set { _adderName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool adderNameSpecified    { 
            get { return _adderName != null; }
            set
            {
                if (value == (_adderName == null))
                    _adderName = value ? this.adderName : (string)null;
            }
        }
        private bool ShouldSerializeadderName() => adderNameSpecified;
        private void ResetadderName() => adderNameSpecified = false;

        private string _addeeName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"addeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string addeeName
        {
            get { return _addeeName ?? string.Empty; }
            set { _addeeName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addeeNameSpecified    { 
            get { return _addeeName != null; }
            set
            {
                if (value == (_addeeName == null))
                    _addeeName = value ? this.addeeName : (string)null;
            }
        }
        private bool ShouldSerializeaddeeName() => addeeNameSpecified;
        private void ResetaddeeName() => addeeNameSpecified = false;

        IExtension extensionObject;
        /// <summary>
        /// The extension store is created only when createIfMissing is true; protobuf-net uses it
        /// to keep unrecognised fields so they survive a read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
